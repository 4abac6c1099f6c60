using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("eaadf146-c50a-4978-ac97-5c248b263dd6")]
    public class SendPrintRequest : ISendPrintRequest
    {
        public String Buffer { set; get; }
        public String TerminalId { set; get; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error($"Type SendPrintRequest MapFromSource source object is null.");
                return;
            }
            Buffer = source.Buffer;
            TerminalId = source.TerminalId;
        }

        public ZENRIVAN.Terminal.Link.Bridge.Service.SendPrintRequest MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.Service.SendPrintRequest() { Buffer = this.Buffer, TerminalId = this.TerminalId };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.Buffer = this.Buffer;
			source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
