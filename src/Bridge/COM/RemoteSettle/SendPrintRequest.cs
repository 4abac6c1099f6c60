/*
 * Copies a print request's buffer and terminal id between this COM-visible object and the
 * remote-settle service's request type. It copies from any object with matching members, into a
 * new service object, or onto an object the caller supplies.
 */
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("1bb5110c-0b52-4022-b736-f3a378c9a999")]
    [ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SendPrintRequest : ISendPrintRequest
    {
        public string Buffer { get; set; }
        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source is only logged, and both properties keep their earlier values.
            if (source == null)
            {
                Logging.Instance.Error("Type SendPrintRequest MapFromSource source object is null.");
                return;
            }
            this.Buffer = source.Buffer;
            this.TerminalId = source.TerminalId;
        }

        public RemoteSettleTerminalService.SendPrintRequest MapToSource()
        {
            return new RemoteSettleTerminalService.SendPrintRequest()
            {
                Buffer = this.Buffer,
                TerminalId = this.TerminalId,
            };
        }

        public object MapToEmptySource(dynamic source)
        {
            // Writes onto the caller's object and returns that same instance.
            source.Buffer = this.Buffer;
            source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
