/*
 * Holds the terminal id for a last-transaction query over COM and copies it to and from the
 * service's request of the same name, reading it late-bound, building a new request, or filling a
 * supplied one.
 */
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [Guid("2e26a911-872f-4ead-9fca-7844b7d397e9")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GetLastTransactionRequest : IGetLastTransactionRequest
    {
        /// <summary>
        /// Terminal Id of the device.
        /// </summary>
        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source is only logged, and TerminalId keeps its current value.
            if (source == null)
            {
                Logging.Instance.Error(
                    $"Type GetLastTransactionRequest MapFromSource source object is null.");
                return;
            }

            TerminalId = source.TerminalId;
        }

        public ZENRIVAN.Terminal.Link.Bridge.Service.GetLastTransactionRequest MapToSource() => new ZENRIVAN.Terminal.Link.Bridge.Service.GetLastTransactionRequest
        {
            TerminalId = TerminalId
        };

        public dynamic MapToEmptySource(dynamic source)
        {
            source.TerminalId = TerminalId;
            return source;
        }
    }
}
