namespace Renci.SshNet.Messages.Connection
{
    /// <summary>
    /// Provides supported "SSH_MSG_GLOBAL_REQUEST" names.
    /// </summary>
    public enum GlobalRequestName
    {
        /// <summary>
        /// Represents "tcpip-forward" global request name.
        /// </summary>
        TcpIpForward,

        /// <summary>
        /// Represents "cancel-tcpip-forward" global request name.
        /// </summary>
        CancelTcpIpForward
    }
}
