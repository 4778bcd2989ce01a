using System;
using System.Xml;

namespace Renci.SshNet.NetConf
{
    /// <summary>
    /// Represents a NETCONF session.
    /// </summary>
    internal interface INetConfSession : ISubsystemSession, IDisposable
    {
        /// <summary>
        /// Gets the NETCONF server capabilities.
        /// </summary>
        XmlDocument ServerCapabilities { get; }

        /// <summary>
        /// Gets the NETCONF client capabilities.
        /// </summary>
        XmlDocument ClientCapabilities { get; }

        /// <summary>
        /// Sends the specified RPC request and returns the reply.
        /// </summary>
        XmlDocument SendReceiveRpc(XmlDocument rpc, bool automaticMessageIdHandling);
    }
}
