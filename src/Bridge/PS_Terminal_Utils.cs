/*
 * Builds the duplex net.tcp clients the bridges use to reach the local terminal services. Each
 * overload wraps the given callback in an InstanceContext so the service can call back over the
 * same channel. Each uses an unsecured binding with one-hour send and receive timeouts and
 * resolves the address from the host name and the ServicePortNumber app setting. Both attach the
 * same message inspector behaviour to the endpoint and return the client without opening it.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Diagnostics;
using System.Net.Sockets;
using System.Configuration;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    [Guid("fe38b556-6d07-4de5-b69e-f441e521e8d6"),
    ClassInterface(ClassInterfaceType.None)]
    public static class PS_Terminal_Utils
    {
        const string SERVICE_NAME = "PSConnect";
        const int TIMEOUT_MS = 10000;

        internal static TerminalClient GetClient(IPS_Terminal_Link_Callback callback, string hostname)
        {
            Logging.Instance.Debug(string.Empty);
            var ic = new InstanceContext(callback);
            // WCF faults a session channel that stays idle longer than the receive timeout, and
            // the remote-settlement bridge rebuilds a client it finds Faulted.
            var timeout = new TimeSpan(1, 0, 0);
            var serviceAddress = string.Empty;
            string portNumber = ConfigurationManager.AppSettings.Get("ServicePortNumber");

            var b = new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = 26214400,  //25 MB
                ReceiveTimeout = timeout,
                SendTimeout = timeout
            };

            // A null or empty host name falls back to localhost from LocalIPAddress.
            var ipAddress = string.IsNullOrEmpty(hostname) ? LocalIPAddress() : hostname;

            if (!String.IsNullOrEmpty(portNumber))
            {
                serviceAddress = string.Format("net.tcp://" + ipAddress + ":{0}/tcp", portNumber);
            }
            else
            {
                serviceAddress = String.Format("net.tcp://" + ipAddress + ":{0}/tcp", 8242);
            }

            var s = new EndpointAddress(serviceAddress);

            return new TerminalClient(ic, b, s)
            {
                Endpoint =
                {
                    Behaviors = { new WCFCommunication.MessageInspectorBehavior() }
                }
            };
        }

        internal static RemoteSettleTerminalServiceClient GetClient(IPS_Terminal_Link_RemoteSettle_Callback callback, string hostname)
        {
            var ic = new InstanceContext(callback);
            var timeout = new TimeSpan(1, 0, 0);
            var serviceAddress = string.Empty;
            string portNumber = ConfigurationManager.AppSettings.Get("ServicePortNumber");

            var b = new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = 26214400,  //25 MB
                ReceiveTimeout = timeout,
                SendTimeout = timeout
            };

            var ipAddress = string.IsNullOrEmpty(hostname) ? LocalIPAddress() : hostname;

            if (!String.IsNullOrEmpty(portNumber))
            {
                serviceAddress = string.Format("net.tcp://" + ipAddress + ":{0}/tcp", portNumber);
            }
            else
            {
                // The remote-settlement default is 9242, but a ServicePortNumber setting overrides
                // it here too, so both clients then target the same port.
                serviceAddress = String.Format("net.tcp://" + ipAddress + ":{0}/tcp", 9242);
            }

            var s = new EndpointAddress(serviceAddress);

            return new RemoteSettleTerminalServiceClient(ic, b, s)
            {
                Endpoint =
                {
                    Behaviors = { new WCFCommunication.MessageInspectorBehavior() }
                }
            };
        }

        public static string LocalIPAddress()
        {
            return "localhost";
        }
    }
}
