namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    using System.Runtime.InteropServices;
    using ZENRIVAN.Terminal.Link.Bridge.AbstractTypes;
    using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

    [Guid("B69DC1D0-74C1-4666-A2B4-036025371DCD")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TCPPortConfiguration : ITCPPortConfiguration
    {
        public int Port { get; set; }

        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            if(source == null)
            {
                Logging.Instance.Error($"Type TCPPortConfiguration MapFromSource source object is null.");
                return;
            }

            Port = source.Port;
            TerminalId = source.TerminalId;
        }

        public global::ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TCPPortConfiguration MapToSource()
        {
            return new global::ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TCPPortConfiguration
            {
                Port = this.Port,
                TerminalId = this.TerminalId,
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.Port = (global::System.Int32) Port;
            source.TerminalId = (global::System.String) TerminalId;
            return source;
        }
    }
}
