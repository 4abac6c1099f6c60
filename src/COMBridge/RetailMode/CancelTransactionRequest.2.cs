namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class CancelTransactionRequest : ICancelTransactionRequest
    {
        public string TransactionID { get { return _transactionID; } set { _transactionID = value; } }
        public string TerminalId { get { return _terminalId; } set { _terminalId = value; } }
        public void MapFromSource(object source)
        {
            if (source == null) { return; }

            GetType().InvokeMember("TransactionID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TransactionID", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });

        }

        private string _transactionID;
        private string _terminalId;
    }
}
