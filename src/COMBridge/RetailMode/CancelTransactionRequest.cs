/*
 * Carries the identifiers for cancelling one transaction on one terminal. MapFromSource copies
 * TransactionID and then TerminalId from any object that exposes them, looking both up by name at
 * run time.
 */
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class CancelTransactionRequest : ICancelTransactionRequest
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// A null source leaves both ids unchanged. If TransactionID cannot be read, TerminalId is
        /// not reached either.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
            // The name TransactionID must match the source's spelling. For a managed source,
            // without BindingFlags.IgnoreCase a property named TransactionId would not be found
            // and InvokeMember would throw.
            GetType().InvokeMember("TransactionID", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("TransactionID", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
        }

        #endregion

        #region - private methods fields and properties -

        /// <summary>
        /// Both ids are plain strings stored as given, with no format, length or emptiness check.
        /// </summary>
        private String _transactionID;

        private String _terminalId;


        public string TransactionID
        {
            get { return _transactionID; }
            set { _transactionID = value; }
        }

        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        #endregion
    }
}
