using System.Collections.Generic;
using Renci.SshNet.Messages.Authentication;
using Renci.SshNet.Messages.Connection;

namespace Renci.SshNet
{
    /// <summary>
    /// Adds the authentication parts. IClientAuthentication.Authenticate takes this type, not
    /// IConnectionInfo, because it needs the method list and the none method.
    /// </summary>
    internal interface IConnectionInfoInternal : IConnectionInfo
    {
        /// <summary>
        /// Handles the authentication banner received from the server.
        /// </summary>
        void UserAuthenticationBannerReceived(object sender, MessageEventArgs<BannerMessage> e);

        /// <summary>
        /// Gets the available authentication methods for the connection.
        /// </summary>
        IList<IAuthenticationMethod> AuthenticationMethods { get; }

        /// <summary>
        /// Creates new partial copy of the connection with only none authentication method.
        /// </summary>
        IAuthenticationMethod CreateNoneAuthenticationMethod();
    }
}
