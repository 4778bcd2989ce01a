namespace Renci.SshNet
{
    using Renci.SshNet.Channels;
    using System;
    using System.Collections.Generic;
    using System.Text;

    using Renci.SshNet.Common;
    using Renci.SshNet.Messages.Connection;

    /// <summary>
    /// Connection settings: channel requests sent when a session channel opens, the encoding for
    /// all traffic, retry attempts and timeout. ChannelRequests may be null, so check it before
    /// sending requests. AuthenticationBanner is raised when the server sends a banner.
    /// </summary>
    internal interface IConnectionInfo
    {
        /// <summary>
        /// Gets the channel requests that should be sent when an <see cref="IChannelSession"/> is opened.
        /// </summary>
        /// <value>
        /// The channel requests, indexed by the request names,
        /// that should be sent when an <see cref="IChannelSession"/> is opened; otherwise, <c>null</c>.
        /// </value>
        IDictionary<string, RequestInfo> ChannelRequests { get; }

        /// <summary>
        /// Gets the encoding that is used for all the request, response and channel data that is sent
        /// to and received from the SSH server.
        /// </summary>
        Encoding Encoding { get; }

        /// <summary>
        /// Gets the number of times to retry connection attempts when connection fails due to transient SSH errors.
        /// </summary>
        int RetryAttempts { get; }

        /// <summary>
        /// Gets or sets the connection timeout.
        /// </summary>
        /// <value>The connection timeout.</value>
        TimeSpan Timeout { get; }

        /// <summary>
        /// Occurs when the SSH server sends authentication banner.
        /// </summary>
        event EventHandler<AuthenticationBannerEventArgs> AuthenticationBanner;
    }
}
