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
		private String _buffer;
		private Receipt[] _receipts;
		private String _status;
		private String _terminalId;
		public String Buffer { get { return _buffer; } set { _buffer = value; } }
		public Receipt[] Receipts { get { return _receipts; } set { _receipts = value; } }
		public String Status { get { return _status; } set { _status = value; } }
		public String TerminalId { get { return _terminalId; } set { _terminalId = value; } }
		public void MapFromSource(Object source)
		{
			// A null source returns at once and leaves every property as it was.
			if (source == null)
			{
				return;
			}
			
			// A name absent on source throws here and stops the copy at this line.
			GetType().InvokeMember("Buffer", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("Buffer", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("Status", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("Status", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {})});
		}
	}
}
