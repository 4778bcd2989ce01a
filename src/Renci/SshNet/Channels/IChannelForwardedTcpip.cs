/*
 * Disposable SSH channel bound to a remote endpoint and forwarded port, reporting failures through
 * its Exception event.
 */
using System;
using System.Net;

namespace Renci.SshNet.Channels
{
    internal interface IChannelForwardedTcpip : IDisposable
    {
        event EventHandler<Common.ExceptionEventArgs> Exception;

        void Bind(IPEndPoint remoteEndpoint, IForwardedPort forwardedPort);
    }
}
