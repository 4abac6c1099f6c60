namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class CheckTransactionRequest : ICheckTransactionRequest
    {
        public TransactionType TransactionType { get { return _transactionType; } set { _transactionType = value; } }
        public string TerminalId { get { return _terminalId; } set { _terminalId = value; } }
        public void MapFromSource(object source)
        {
            if (source == null) { return; }

            GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (TransactionType) source.GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });

        }

        private TransactionType _transactionType;
        private string _terminalId;
    }
}
