/*
 * Carries a check request's transaction type and terminal identifier across the COM boundary. All
 * three mapping methods convert the type between enums by member name rather than by number.
 */
using System.Dynamic;
using System.Net.Security;
using System.Runtime.InteropServices;
using System;
using COMLink = ZENRIVAN.Terminal.Link.Bridge.COM;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail {
    [ComVisible(true), Guid("7897b1b4-6612-46d9-9eaf-6f5434a19242"), ClassInterface(ClassInterfaceType.None)]
    public class CheckTransactionRequest : ICheckTransactionRequest  {

        public TransactionType TransactionType { get; set; }
        public string TerminalId { get; set; }

		public void MapFromSource(dynamic source) {
			if (source == null) {
				Logging.Instance.Error("Type CheckTransactionRequest MapFromSource source object is null.");
				return;
			}
			// The value is turned into its name and parsed here, so a source member maps to the
			// member of the same name whatever its number; a name this enum lacks makes Enum.Parse
			// throw.
			TransactionType = (TransactionType)Enum.Parse(typeof(TransactionType), source.TransactionType.ToString());
			TerminalId = source.TerminalId;
		}

		public Service.CheckTransactionRequest MapToSource()
		{
			return new Service.CheckTransactionRequest
			{
				TransactionType = (Service.TransactionType)Enum.Parse(typeof(Service.TransactionType), this.TransactionType.ToString()),
				TerminalId = this.TerminalId,
			};
		}

		public object MapToEmptySource(dynamic source) {
			// The target enum type is taken from the value the source already holds, so its
			// TransactionType must be non-null before this call.
			source.TransactionType = Enum.Parse(source.TransactionType.GetType(), TransactionType.ToString());
			source.TerminalId = TerminalId;
			return source;
		}

    }
}
