namespace Renci.SshNet
{
    /// <summary>
    /// Specifies connection proxy types.
    /// </summary>
    public enum ProxyTypes
    {
        /// <summary>
        /// No proxy.
        /// </summary>
        None,

        /// <summary>
        /// SOCKS4 proxy.
        /// </summary>
        Socks4,

        /// <summary>
        /// SOCKS5 proxy.
        /// </summary>
        Socks5,

        /// <summary>
        /// HTTP proxy.
        /// </summary>
        Http
    }
}
