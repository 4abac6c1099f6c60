namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    using System.Runtime.InteropServices;
    using ZENRIVAN.Terminal.Link.Bridge.AbstractTypes;
    using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

    [Guid("86D70E32-56A0-49A2-A3CC-68470D56B00D")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class SerialPortConfiguration : ISerialPortConfiguration
    {
        public string Port { get; set; }

        public string TerminalId { get; set; }
        public void MapFromSource(dynamic source)
        {
            if(source == null)
            {
                Logging.Instance.Error($"Type SerialPortConfiguration MapFromSource source object is null.");
                return;
            }

            Port = source.Port;
            TerminalId = source.TerminalId;
        }

        public global::ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SerialPortConfiguration MapToSource()
        {
            return new global::ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SerialPortConfiguration
            {
                Port = this.Port,
                TerminalId = this.TerminalId,
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.Port = (global::System.String) Port;
            source.TerminalId = (global::System.String) TerminalId;
            return source;
        }
    }
}
