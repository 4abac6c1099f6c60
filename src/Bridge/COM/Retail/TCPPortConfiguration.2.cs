using ZENRIVAN.Terminal.Link.Bridge.Service;
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [Guid("8870e5cf-9f24-4d1d-8d5d-2f08373ab266")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TCPPortConfiguration : ITCPPortConfiguration
    {
        public int Port { get; set; }
        public string TerminalId { get; set; }
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type TCPPortConfiguration MapFromSource source object is null.");
                return;
            }
            Port = source.Port;
            TerminalId = source.TerminalId;
        }

        public Service.TCPPortConfiguration MapToSource()
        {
            return new Service.TCPPortConfiguration
            {
                Port = Port,
                TerminalId = TerminalId
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.Port = Port;
            source.TerminalId = TerminalId;
            return source;
        }
    }
}
