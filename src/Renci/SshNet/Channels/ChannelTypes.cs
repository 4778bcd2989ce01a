namespace Renci.SshNet.Channels
{
    /// <summary>
    /// Provides supported channel types.
    /// </summary>
    internal enum ChannelTypes
    {
        /// <summary>
        /// Session channel for executing command, shell, sftp,...
        /// </summary>
        Session,

        /// <summary>
        /// X11 channel.
        /// </summary>
        /// <remarks>
        /// Currently not supported.
        /// </remarks>
        X11,

        /// <summary>
        /// Forwarded TCP/IP channel.
        /// </summary>
        ForwardedTcpip,

        /// <summary>
        /// Direct TCP/IP channel for local port forwarding.
        /// </summary>
        DirectTcpip
    }
}
