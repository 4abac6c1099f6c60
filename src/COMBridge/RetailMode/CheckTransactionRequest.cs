/*
 * Carries a check on a transaction of a given type for one terminal. MapFromSource copies
 * TransactionType and TerminalId from another object by property name, unboxing the type to its
 * enum.
 */
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class CheckTransactionRequest : ICheckTransactionRequest
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// A null source is ignored. A source that lacks either property throws from InvokeMember,
        /// and any property copied before that point stays overwritten.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
            // The cast unboxes the reflected object to TransactionType. It throws on null or on a
            // boxed value that cannot be unboxed to this enum, so TransactionType keeps its prior
            // value in that case.
            GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    ((RetailMode.TransactionType) (source.GetType()
                        .InvokeMember("TransactionType", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})))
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
        /// If TransactionType is never mapped, it holds the enum's zero value.
        /// </summary>
        private TransactionType _transactionType;

        private String _terminalId;


        public TransactionType TransactionType
        {
            get { return _transactionType; }
            set { _transactionType = value; }
        }

        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        #endregion
    }
}
