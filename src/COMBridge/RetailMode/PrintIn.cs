/*
 * Carries print data for a terminal as four read/write properties and fills Buffer, Status and
 * TerminalId from any object exposing properties of those names, using the same reflective
 * read-then-write pattern, one property at a time.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
	using System;
	using System.Reflection;

	public class PrintIn : IPrintIn
	{
        private string _buffer;
        public string Buffer
        {
            get { return this._buffer; }
            set { this._buffer = value; }
        }

        private Receipt[] _receipts;
        public Receipt[] Receipts
        {
            get { return this._receipts; }
            set { this._receipts = value; }
        }

        private string _status;
        public string Status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        private string _terminalId;
        public string TerminalId
        {
            get { return this._terminalId; }
            set { this._terminalId = value; }
        }

        /// <summary>
        /// The method works like TransactionOut.MapFromSource, copying by exact, case-sensitive
        /// property name through reflection. It reads three properties from the source: Buffer,
        /// Status and TerminalId.
        /// </summary>
        public void MapFromSource(object source)
        {
            // A null source leaves all four properties unchanged and raises no exception.
            if (source == null)
                return;
            // Buffer is copied first, so if the source lacks a Buffer property the call throws
            // before Status or TerminalId are touched.
            GetType().InvokeMember("Buffer", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Buffer", BindingFlags.GetProperty, null, source, new object[] { }) });

            // Receipts has no copy step, so after mapping it keeps whatever array this instance
            // already held, which is null on a fresh PrintIn.
            GetType().InvokeMember("Status", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Status", BindingFlags.GetProperty, null, source, new object[] { }) });
            // The lookup uses TerminalId with a lower-case d, the reverse of the TerminalID that
            // TransactionOut reads, so one source type cannot satisfy both methods through a
            // single property.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] { }) });
        }
    }
}
