using Renci.SshNet.Common;
using Renci.SshNet.Messages.Authentication;

namespace Renci.SshNet
{
    /// <summary>
    /// Performs SSH server authentication.
    /// </summary>
    internal interface IClientAuthentication
    {
        /// <summary>
        /// Authenticates the specified session using the specified connection information.
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        /// <param name="session">The session.</param>
        /// <exception cref="SshAuthenticationException">
        /// Authentication methods on server are not available.
        /// - or -
        /// None of the authentication methods succeeded.
        /// </exception>
        /// <remarks>
        /// This method implements the operations described in: RFC 4252 4. Authentication Protocol.
        /// </remarks>
        void Authenticate(IConnectionInfoInternal connectionInfo, ISession session);
    }
}
