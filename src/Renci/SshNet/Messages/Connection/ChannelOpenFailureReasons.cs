using System.Net.Sockets;

namespace Renci.SshNet.Messages.Connection
{
    /// <summary>
    /// Specifies the reasons why a request to open a channel has failed.
    /// </summary>
    internal enum ChannelOpenFailureReasons : uint
    {
        /// <summary>
        /// Administratively prohibited reason.
        /// </summary>
        AdministativelyProhibited = 1,

        /// <summary>
        /// Connection failed reason.
        /// </summary>
        ConnectFailed = 2,

        /// <summary>
        /// Unknown channel type reason.
        /// </summary>
        UnknownChannelType = 3,

        /// <summary>
        /// Resource shortage reason.
        /// </summary>
        ResourceShortage = 4
    }
}
