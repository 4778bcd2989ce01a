using System;

namespace Renci.SshNet
{
    /// <summary>
    /// Specifies forwarded port
    /// </summary>
    public interface IForwardedPort
    {
        /// <summary>
        /// Occurs when forwarded port is closing.
        /// </summary>
        event EventHandler Closing;
    }
}
