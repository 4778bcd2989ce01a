namespace Renci.SshNet
{
    /// <summary>
    /// Specifies remote path transformation
    /// </summary>
    public interface IRemotePathTransformation
    {
        /// <summary>
        /// Transforms the path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>Transformed path</returns>
        string Transform(string path);
    }
}
