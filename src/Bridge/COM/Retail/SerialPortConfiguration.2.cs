using ZENRIVAN.Terminal.Link.Bridge.Service;
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [Guid("8c5694a2-064c-4564-85c3-171c0c69eaff")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class SerialPortConfiguration : ISerialPortConfiguration
    {
        public string Port { get; set; }
        public string TerminalId { get; set; }
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type SerialPortConfiguration MapFromSource source object is null.");
                return;
            }
            Port = source.Port;
            TerminalId = source.TerminalId;
        }

        public Service.SerialPortConfiguration MapToSource()
        {
            return new Service.SerialPortConfiguration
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
