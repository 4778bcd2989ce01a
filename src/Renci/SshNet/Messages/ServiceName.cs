namespace Renci.SshNet.Messages
{
    /// <summary>
    /// Represents the types of services that can be requested as defined RFC 4253.
    /// </summary>
    /// <remarks>
    /// RFC 4253: 10. Service Names. Additional service names MAY be defined by using the
    /// name format discussed in Section 6.
    /// </remarks>
    public enum ServiceName
    {
        /// <summary>
        /// Represents "ssh-userauth" service.
        /// </summary>
        UserAuthentication,

        /// <summary>
        /// Represents "ssh-connection" service.
        /// </summary>
        Connection
    }
}
