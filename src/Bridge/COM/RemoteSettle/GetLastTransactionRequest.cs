/*
 * Same three-way mapping for the last-transaction query; the terminal identifier is the only
 * state, so the mappings can run in any order and each copies whatever value it holds at that
 * moment.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("9d594c32-b4a7-4d08-8bd1-706e4e862fa0")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GetLastTransactionRequest : IGetLastTransactionRequest
    {
        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type GetLastTransactionRequest MapFromSource source object is null.");
                return;
            }

            // Resolved at runtime, so a source without a TerminalId member throws
            // RuntimeBinderException.
            TerminalId = source.TerminalId;
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetLastTransactionRequest MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetLastTransactionRequest
            {
                TerminalId = TerminalId
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            // The caller's object itself is modified and returned, not a copy.
            source.TerminalId = TerminalId;

            return source;
        }
    }
}
