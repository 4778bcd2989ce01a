/*
 * Disposable SSH channel opened toward a remote host and port for a forwarded port and local
 * socket. It exposes its open state and local channel number, reports errors through Exception,
 * and is also bound.
 */
using System;
using System.Net.Sockets;

namespace Renci.SshNet.Channels
{
    internal interface IChannelDirectTcpip : IDisposable
    {
        event EventHandler<Common.ExceptionEventArgs> Exception;

        bool IsOpen { get; }

        int LocalChannelNumber { get; }

        void Open(string remoteHost, int port, IForwardedPort forwardedPort, Socket socket);

        void Bind();
    }
}
