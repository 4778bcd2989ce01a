using Renci.SshNet.Messages.Authentication;

namespace Renci.SshNet
{
    /// <summary>
    /// Represents an authentication method.
    /// </summary>
    internal interface IAuthenticationMethod
    {
        /// <summary>
        /// Authenticates a client using the specified <see cref="Session"/>.
        /// </summary>
        /// <param name="session">The <see cref="Session"/> to authenticate with.</param>
        /// <returns>
        /// The result of the authentication operation.
        /// </returns>
        AuthenticationResult Authenticate(ISession session);

        /// <summary>
        /// Gets the names of the authentication methods that can continue
        /// with an authentication attempt.
        /// </summary>
        string[] AllowedAuthentications { get; }

        /// <summary>
        /// Gets the name of the authentication method.
        /// </summary>
        string Name { get; }
    }
}
