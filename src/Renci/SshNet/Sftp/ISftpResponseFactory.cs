using Renci.SshNet.Messages;

namespace Renci.SshNet.Sftp
{
    /// <summary>
    /// Creates an instance of <see cref="SftpMessage"/>
    /// </summary>
    internal interface ISftpResponseFactory
    {
        /// <summary>
        /// Creates the ssh channel based on negotiated session version
        /// </summary>
        /// <returns>An instance of <see cref="SftpMessage"/> that represents the specified message type.</returns>
        SftpMessage Create(int protocolVersion, byte messageType, System.Text.Encoding encoding);
    }
}
