/*
 * Describes one payment within a split bill (amount, gratuity, auth code, payment type and
 * transaction type) and fills it from any source object by copying same-named properties through
 * reflection. The five copies run in order with no rollback, so if the source lacks one property,
 * the ones before it are already overwritten and the rest keep their old values.
 */
#region Using directives

using System.Reflection;

#endregion

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class SplitBillTransaction : ISplitBillTransaction
    {
        #region Fields

        /// <summary>
        /// Amount and GratuityAmount are separate ints; nothing here adds them together, so any
        /// total that includes gratuity is left to the caller.
        /// </summary>
        private int _amount;

        private string _authCode;

        private int _gratuityAmount;

        private string _paymentType;

        private string _transactionType;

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

        public string AuthCode
        {
            get
            {
                return _authCode;
            }
            set
            {
                _authCode = value;
            }
        }

        public int GratuityAmount
        {
            get
            {
                return _gratuityAmount;
            }
            set
            {
                _gratuityAmount = value;
            }
        }

        public string PaymentType
        {
            get
            {
                return _paymentType;
            }
            set
            {
                _paymentType = value;
            }
        }

        public string TransactionType
        {
            get
            {
                return _transactionType;
            }
            set
            {
                _transactionType = value;
            }
        }

        public void MapFromSource(object source)
        {
            // A null source is a no-op, and the object keeps any values set earlier.
            if (source == null)
            {
                return;
            }

            // Values pass uncast, so each source value's type must be accepted by the matching
            // setter (int for the two amounts, string for the rest), or InvokeMember throws.
            GetType().InvokeMember("Amount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("AuthCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AuthCode", BindingFlags.GetProperty, null, source, new object[] {})});

            // Read from the source's own GratuityAmount, not derived from Amount.
            GetType().InvokeMember("GratuityAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("GratuityAmount", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("PaymentType", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PaymentType", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("TransactionType", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TransactionType", BindingFlags.GetProperty, null, source, new object[] {})});
        }

        #endregion
    }
}
