namespace Renci.SshNet.Compression
{
    /// <summary>
    /// Provides values for compressing data for transmission or preserving space when storing data.
    /// </summary>
    public enum CompressionMode
    {
        /// <summary>
        /// Compress data.
        /// </summary>
        Compress,

        /// <summary>
        /// Decompress data.
        /// </summary>
        Decompress
    }
}
