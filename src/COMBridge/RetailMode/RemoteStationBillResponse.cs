/*
 * Carries a remote station's bill reply, made of an amount, a currency, a confirmation and a
 * payment mode flag, and fills them from a library object in MapFromSource. Each value is fetched
 * by property name through reflection, so the source type need not be known at compile time.
 */
using ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using PSTerminalLinkLib;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class RemoteStationBillResponse : IRemoteStationBillResponse
    {
        private int _amount;
        public int Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private Confirmation _confirmation;
        public Confirmation Confirmation
        {
            get { return _confirmation; }
            set { _confirmation = value; }
        }

        private string _currency;
        public string Currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        private bool _paymentMode;
        public bool PaymentMode
        {
            get { return _paymentMode; }
            set { _paymentMode = value; }
        }

        public void MapFromSource(object source)
        {
            // A null source leaves all four properties unchanged.
            if (source == null)
                return;

            // Properties are copied one at a time in this order, so if one read throws, the ones
            // before it keep their new values and the rest keep their old ones.
            this.GetType().InvokeMember("Amount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new object[] { }) });
            this.GetType().InvokeMember("Confirmation", BindingFlags.SetProperty, null, this, new object[] { (Confirmation)source.GetType().InvokeMember("Confirmation", BindingFlags.GetProperty, null, source, new object[] { }) });
            this.GetType().InvokeMember("Currency", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Currency", BindingFlags.GetProperty, null, source, new object[] { }) });
            this.GetType().InvokeMember("PaymentMode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PaymentMode", BindingFlags.GetProperty, null, source, new object[] { }) });
        }
    }
}
