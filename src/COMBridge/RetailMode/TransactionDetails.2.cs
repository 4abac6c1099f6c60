namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class TransactionDetails : ITransactionDetails
    {
        public int CashMax { get { return _cashMax; } set { _cashMax = value; } }
        public int Max { get { return _max; } set { _max = value; } }
        public string MediumOfExchangeCode { get { return _mediumOfExchangeCode; } set { _mediumOfExchangeCode = value; } }
        public bool ReturnCashStatus { get { return _returnCashStatus; } set { _returnCashStatus = value; } }
        public bool Status { get { return _status; } set { _status = value; } }
        public void MapFromSource(object source)
        {
            if (source == null) { return; }

            GetType().InvokeMember("CashMax", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("CashMax", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("Max", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Max", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("MediumOfExchangeCode", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MediumOfExchangeCode", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ReturnCashStatus", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ReturnCashStatus", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("Status", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Status", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });

        }

        private int _cashMax;
        private int _max;
        private string _mediumOfExchangeCode;
        private bool _returnCashStatus;
        private bool _status;
    }
}
