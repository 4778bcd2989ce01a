using System;
using Renci.SshNet.Messages;

namespace Renci.SshNet.Sftp
{
    /// <summary>
    /// Defines contract for reading of data from an SFTP file stream .
    /// </summary>
    internal interface ISftpFileReader : IDisposable
    {
        /// <summary>
        /// Reads the ready buffer to end using SFTP read request.
        /// </summary>
        /// <returns>The buffer that represents the data wending for read by consumer.</returns>
        byte[] Read();
    }
}
