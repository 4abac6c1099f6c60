namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class TransactionSummary : ITransactionSummary
    {
        public string AuthCode { get { return _authCode; } set { _authCode = value; } }
        public decimal TransactionAmount { get { return _transactionAmount; } set { _transactionAmount = value; } }
        public string TransactionNumber { get { return _transactionNumber; } set { _transactionNumber = value; } }
        public TransactionResponse TransactionOutcome { get { return _transactionOutcome; } set { _transactionOutcome = value; } }
        public void MapFromSource(object source)
        {
            if (source == null) { return; }

            GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("TransactionAmount", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TransactionAmount", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("TransactionNumber", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TransactionNumber", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("TransactionOutcome", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (TransactionResponse) source.GetType().InvokeMember("TransactionOutcome", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });

        }

        private string _authCode;
        private decimal _transactionAmount;
        private string _transactionNumber;
        private TransactionResponse _transactionOutcome;
    }
}
