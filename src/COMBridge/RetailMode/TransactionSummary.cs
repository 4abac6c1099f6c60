/*
 * Holds the outcome of one transaction: authorisation code, amount, transaction number and result.
 * MapFromSource copies these from another object by reading same-named properties through
 * reflection, unboxing the outcome to its enum. The other values are written as read.
 */
using System;

using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class TransactionSummary : ITransactionSummary
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// A null source changes nothing. Each later step runs only if the earlier ones succeed, so
        /// an error on TransactionOutcome still leaves AuthCode, TransactionAmount and
        /// TransactionNumber copied.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
            GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("AuthCode", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            // TransactionAmount is an int passed through as read. The reflection setter receives
            // whatever object the source returns for this name.
            GetType().InvokeMember("TransactionAmount", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("TransactionAmount", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("TransactionNumber", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("TransactionNumber", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            // The cast unboxes the reflected value to TransactionResponse and throws on null or on
            // a value that cannot be unboxed to that enum. The old outcome then stays in place.
            GetType().InvokeMember("TransactionOutcome", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    ((TransactionResponse) (source.GetType()
                        .InvokeMember("TransactionOutcome", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})))
                });
        }

        #endregion

        #region - private methods fields and properties -

        /// <summary>
        /// AuthCode stays null until it is mapped or set. A null read from the source is stored
        /// unchanged.
        /// </summary>
        private String _authCode;

        private int _transactionAmount;

        /// <summary>
        /// TransactionNumber is a string, not a number, so a value such as 000123 keeps its leading
        /// zeros exactly.
        /// </summary>
        private String _transactionNumber;

        private TransactionResponse _transactionOutcome;


        public string AuthCode
        {
            get { return _authCode; }
            set { _authCode = value; }
        }

        public int TransactionAmount
        {
            get { return _transactionAmount; }
            set { _transactionAmount = value; }
        }

        public string TransactionNumber
        {
            get { return _transactionNumber; }
            set { _transactionNumber = value; }
        }

        public TransactionResponse TransactionOutcome
        {
            get { return _transactionOutcome; }
            set { _transactionOutcome = value; }
        }

        #endregion
    }
}
