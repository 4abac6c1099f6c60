using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{    
    public class TransactionIn : ITransactionIn
    {
        #region Variables
        private String _currency;
        private String _ePosNumber;
        private String _note;
        private String _transactionID;
        private TransactionType _typeRequest;
        private ValueIn _valueIn;
        private String _terminalId;
        #endregion

        #region Properties
        public String Currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        public String EPosNumber
        {
            get { return _ePosNumber; }
            set { _ePosNumber = value; }
        }

        public String Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public String TransactionID
        {
            get { return _transactionID; }
            set { _transactionID = value; }
        }

        public TransactionType TypeRequest
        {
            get { return _typeRequest; }
            set { _typeRequest = value; }
        }

        public ValueIn ValueIn
        {
            get { return _valueIn; }
            set { _valueIn = value; }
        }

        public String TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }
        #endregion

        #region "Interface ITransactionIn"
        public void MapFromSource(Object source)
        {
            if (source == null) return;

            // For all of the target object fields get data from the source object
            GetType().InvokeMember("Currency", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Currency", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("EPosNumber", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("EPosNumber", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Note", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Note", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("TransactionID", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TransactionID", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("TypeRequest", BindingFlags.SetProperty, null, this, new Object[] { (TransactionType)source.GetType().InvokeMember("TypeRequest", BindingFlags.GetProperty, null, source, new Object[] { }) });
            if (ValueIn == null) ValueIn = new ValueIn();
            ValueIn.MapFromSource( source.GetType().InvokeMember("ValueIn", BindingFlags.GetProperty, null, source, new Object[] { }) );
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new Object[] { }) });
        }
        #endregion
    }
}
