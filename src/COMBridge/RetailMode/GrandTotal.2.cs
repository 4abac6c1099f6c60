namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class GrandTotal : IGrandTotal
    {
        public string CardScheme { get { return _cardScheme; } set { _cardScheme = value; } }
        public decimal Refunds { get { return _refunds; } set { _refunds = value; } }
        public decimal Sales { get { return _sales; } set { _sales = value; } }
        public decimal Total { get { return _total; } set { _total = value; } }
        public void MapFromSource(object source)
        {
            if (source == null) { return; }

            GetType().InvokeMember("CardScheme", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("CardScheme", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("Refunds", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Refunds", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("Sales", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Sales", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("Total", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Total", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });

        }

        private string _cardScheme;
        private decimal _refunds;
        private decimal _sales;
        private decimal _total;
    }
}
