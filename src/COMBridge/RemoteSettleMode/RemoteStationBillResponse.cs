/*
 * Holds a remote station's bill reply (amount, confirmation, currency and payment mode) and fills
 * it by reading those four same-named properties from any source through reflection. The copies
 * run in this order and each write takes effect at once, so a failure part way through leaves the
 * earlier properties already updated.
 */
#region Using directives

using System.Reflection;

#endregion

using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class RemoteStationBillResponse : IRemoteStationBillResponse
    {
        #region Fields

        private int _amount;

        private Confirmation _confirmation;

        private string _currency;

        private bool _paymentMode;

        #endregion

        #region Implementation of IMapFrom

        public int Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
            }
        }

        public Confirmation Confirmation
        {
            get
            {
                return _confirmation;
            }
            set
            {
                _confirmation = value;
            }
        }

        public string Currency
        {
            get
            {
                return _currency;
            }
            set
            {
                _currency = value;
            }
        }

        public bool PaymentMode
        {
            get
            {
                return _paymentMode;
            }
            set
            {
                _paymentMode = value;
            }
        }

        public void MapFromSource(object source)
        {
            // A null source leaves every property as it was rather than clearing it.
            if (source == null)
            {
                return;
            }
            
            // Amount is handed to the setter uncast, unlike Confirmation below, so the source
            // value's type must be one the int setter accepts.
            GetType().InvokeMember("Amount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new object[] {})});

            // The explicit cast throws InvalidCastException when the source's Confirmation cannot
            // be unboxed as Confirmation.
            GetType().InvokeMember("Confirmation", BindingFlags.SetProperty, null, this, new object[] { (Confirmation)source.GetType().InvokeMember("Confirmation", BindingFlags.GetProperty, null, source, new object[] { }) });

            GetType().InvokeMember("Currency", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Currency", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("PaymentMode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PaymentMode", BindingFlags.GetProperty, null, source, new object[] {})});
        }

        #endregion
    }
}
