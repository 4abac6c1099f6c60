/*
 * Carries a payment request (currency, EPosNumber, note, transaction ID, request type, amounts and
 * terminal ID) and fills itself from any source by copying same-named properties through
 * reflection. Flat values are copied directly, while the nested ValueIn is mapped by handing the
 * source's own ValueIn object to ValueIn.MapFromSource. Steps run in a fixed order with no
 * rollback, so a failure leaves earlier properties updated and later ones, TerminalId included,
 * untouched.
 */
#region Using directives

using System.Reflection;

#endregion

using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class TransactionIn : ITransactionIn
    {
        #region Fields

        private string _currency;

        private string _ePosNumber;

        private string _note;

        private string _transactionID;

        private TransactionType _typeRequest;

        /// <summary>
        /// Stays null until MapFromSource creates it or a caller assigns one.
        /// </summary>
        private ValueIn _valueIn;

        private string _terminalId;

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

        public string EPosNumber
        {
            get
            {
                return _ePosNumber;
            }
            set
            {
                _ePosNumber = value;
            }
        }

        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                _note = value;
            }
        }

        public string TransactionID
        {
            get
            {
                return _transactionID;
            }
            set
            {
                _transactionID = value;
            }
        }

        public TransactionType TypeRequest
        {
            get
            {
                return _typeRequest;
            }
            set
            {
                _typeRequest = value;
            }
        }

        public ValueIn ValueIn
        {
            get
            {
                return _valueIn;
            }
            set
            {
                _valueIn = value;
            }
        }

        public string TerminalId
        {
            get
            {
                return _terminalId;
            }
            set
            {
                _terminalId = value;
            }
        }
        #endregion

        #region Implementation of IMapFrom

        public void MapFromSource(object source)
        {
            // A null source returns before ValueIn is created, so ValueIn may stay null.
            if (source == null)
            {
                return;
            }

            GetType().InvokeMember("Currency", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Currency", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("EPosNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("EPosNumber", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("Note", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Note", BindingFlags.GetProperty, null, source, new object[] {})});

            GetType().InvokeMember("TransactionID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TransactionID", BindingFlags.GetProperty, null, source, new object[] {})});

            // Only TypeRequest is cast; it must unbox as TransactionType, or the cast throws.
            GetType().InvokeMember("TypeRequest", BindingFlags.SetProperty, null, this, new object[] { (TransactionType)source.GetType().InvokeMember("TypeRequest", BindingFlags.GetProperty, null, source, new object[] { }) });

            // An existing ValueIn is reused and overwritten in place, so anyone holding that
            // instance sees the new values; a new one is created only when none is set.
            if (ValueIn == null)
            {
                ValueIn = new ValueIn();
            }

            // If the source's ValueIn is null, the nested call returns at once, leaving a fresh
            // ValueIn at its defaults (zero amounts, null texts) or an existing one unchanged.
            ValueIn.MapFromSource(source.GetType().InvokeMember("ValueIn", BindingFlags.GetProperty, null, source, new object[] { }));

            // Copied last, after the nested mapping, so an exception there leaves TerminalId
            // unchanged.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
        }

        #endregion
    }
}
