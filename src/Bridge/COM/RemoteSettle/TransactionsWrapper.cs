/*
 * Collects TransactionSummary items from COM callers and returns them as an array. COM sees only
 * ITransactionsWrapper, and the fixed GUID keeps the registered class identity stable.
 */
#region Usings

using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode;

#endregion

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("13BA64BA-B4C9-4FE1-823D-383A2BBD77F3")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TransactionsWrapper : ITransactionsWrapper
    {
        #region Fields

        /// <summary>
        /// Created empty in the constructor and only appended to here, so items stay in the order
        /// Add was called.
        /// </summary>
        internal List<TransactionSummary> _transactions;

        #endregion

        #region Constructors and Destructors

        public TransactionsWrapper()
        {
            this._transactions = new List<TransactionSummary>();
        }

        #endregion

        #region Public Methods and Operators

        public void Add(TransactionSummary item)
        {
            this._transactions.Add(item);
        }

        public TransactionSummary[] ToArray()
        {
            return this._transactions.ToArray();
        }

        #endregion
    }
}
