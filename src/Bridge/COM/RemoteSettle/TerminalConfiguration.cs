namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    using System.Runtime.InteropServices;
    using ZENRIVAN.Terminal.Link.Bridge.AbstractTypes;
    using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

    [Guid("619D3AC0-F052-4328-AEDF-DE7BC3838A35")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TerminalConfiguration : ITerminalConfiguration
    {
        public string TerminalId { get; set; }
        public void MapFromSource(dynamic source)
        {
            if(source == null)
            {
                Logging.Instance.Error($"Type TerminalConfiguration MapFromSource source object is null.");
                return;
            }

            TerminalId = source.TerminalId;
        }

        public global::ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalConfiguration MapToSource()
        {
            return new global::ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalConfiguration
            {
                TerminalId = this.TerminalId,
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.TerminalId = (global::System.String) TerminalId;
            return source;
        }
    }
}
