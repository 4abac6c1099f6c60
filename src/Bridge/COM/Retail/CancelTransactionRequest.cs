/*
 * Copies a cancel request's transaction and terminal identifiers between this COM-visible class
 * and the service-layer request. MapFromSource reads them from any object with matching members,
 * MapToSource builds a new service request, and MapToEmptySource writes them onto a
 * caller-supplied object and returns it.
 */
using System.Dynamic;
using System.Net.Security;
using System.Runtime.InteropServices;
using System;
using COMLink = ZENRIVAN.Terminal.Link.Bridge.COM;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail {
    [ComVisible(true), Guid("22b3c3bc-446e-446d-ba36-1d8fa412ff98"), ClassInterface(ClassInterfaceType.None)]
    public class CancelTransactionRequest : ICancelTransactionRequest  {

        public string TransactionID { get; set; }
        public string TerminalId { get; set; }

		public void MapFromSource(dynamic source) {
			// A null source is logged and skipped, so both properties keep whatever values they
			// held before.
			if (source == null) {
				Logging.Instance.Error("Type CancelTransactionRequest MapFromSource source object is null.");
				return;
			}
			TransactionID = source.TransactionID;
			TerminalId = source.TerminalId;
		}

		public Service.CancelTransactionRequest MapToSource()
		{
			return new Service.CancelTransactionRequest
			{
				TransactionID = this.TransactionID,
				TerminalId = this.TerminalId,
			};
		}

		public object MapToEmptySource(dynamic source) {
			source.TransactionID = TransactionID;
			source.TerminalId = TerminalId;
			return source;
		}

    }
}
