/*
 * Holds print data and a terminal identifier for COM callers, copying them in from any object with
 * Buffer and TerminalId members, out to a new service request, or onto an existing service object.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;
using System;
using System.Runtime.InteropServices;


namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("eaadf146-c50a-4978-ac97-5c248b263dd6")]
    [ComVisible(true)]
    public class SendPrintRequest : ISendPrintRequest
    {       
        public string Buffer { get; set; }       
        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source logs an error and leaves both properties as they were.
            if (source == null)
            {
                Logging.Instance.Error("Type SendPrintRequest MapFromSource source object is null.");
                return;
            }

            // Members are bound at runtime, so a source lacking either member fails here.
            Buffer = source.Buffer;
            TerminalId = source.TerminalId;
        }

        public ZENRIVAN.Terminal.Link.Bridge.Service.SendPrintRequest MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.Service.SendPrintRequest()
            {
                Buffer = Buffer,
                TerminalId = TerminalId,
            };
        }

        /// <summary>
        /// Writes onto the caller's object and returns that same instance.
        /// </summary>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.Buffer = Buffer;
            source.TerminalId = TerminalId;

            return source;
        }
    }
}
