using System;
using System.Configuration;
using System.Dynamic;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using System.ServiceModel;
using ZENRIVAN.Terminal.Link.Bridge.Service;
using ZENRIVAN.Terminal.Link.Bridge.WCFCommunication;

namespace ZENRIVAN.Terminal.Link.Bridge
{
    [Guid("fe38b556-6d07-4de5-b69e-f441e521e8d6")]
    [ClassInterface(ClassInterfaceType.None)]
    public static class PS_Terminal_Utils
    {
        private const string SERVICE_NAME = "PSConnect";
        private const int TIMEOUT_MS = 10000;

        internal static TerminalClient GetClient(IPS_Terminal_Link_Callback callback, string hostname)
        {
            Logging.Instance.Debug(string.Empty);
            InstanceContext site = new InstanceContext(callback);
            TimeSpan sendReceiveTimeout = new TimeSpan(1, 0, 0);
            string addr = string.Empty;
            string portNumber = ConfigurationManager.AppSettings.Get("ServicePortNumber");

            var ntcpBinding = new NetTcpBinding(SecurityMode.None)
                                  {
                                      MaxReceivedMessageSize = 26214400,
                                      ReceiveTimeout = sendReceiveTimeout,
                                      SendTimeout = sendReceiveTimeout
                                  };
            string ipAddr = string.IsNullOrEmpty(hostname) ? LocalIPAddress() : hostname;

            if (!string.IsNullOrEmpty(portNumber))
            {
                addr = string.Format("net.tcp://" + ipAddr + ":{0}/tcp", portNumber);
            }
            else
            {
                addr = string.Format("net.tcp://" + ipAddr + ":{0}/tcp", 8242);
            }
            var endpointAddress = new EndpointAddress(addr);
            var client = new TerminalClient(site, ntcpBinding, endpointAddress);
            client.Endpoint.Behaviors.Add(new MessageInspectorBehavior());
            return client;
        }

        internal static RemoteSettleTerminalServiceClient GetClient(IPS_Terminal_Link_RemoteSettle_Callback callback, string hostname)
        {
            InstanceContext site = new InstanceContext(callback);
            TimeSpan sendReceiveTimeout = new TimeSpan(1, 0, 0);
            string addr = string.Empty;
            string portNumber = ConfigurationManager.AppSettings.Get("ServicePortNumber");

            var ntcpBinding = new NetTcpBinding(SecurityMode.None)
                                  {
                                      MaxReceivedMessageSize = 26214400,
                                      ReceiveTimeout = sendReceiveTimeout,
                                      SendTimeout = sendReceiveTimeout
                                  };
            string ipAddr = string.IsNullOrEmpty(hostname) ? LocalIPAddress() : hostname;

            if (!string.IsNullOrEmpty(portNumber))
            {
                addr = string.Format("net.tcp://" + ipAddr + ":{0}/tcp", portNumber);
            }
            else
            {
                addr = string.Format("net.tcp://" + ipAddr + ":{0}/tcp", 9242);
            }
            var endpointAddress = new EndpointAddress(addr);
            var client = new RemoteSettleTerminalServiceClient(site, ntcpBinding, endpointAddress);
            client.Endpoint.Behaviors.Add(new MessageInspectorBehavior());
            return client;
        }

        public static string LocalIPAddress()
        {
            return "localhost";
        }
    }
}
