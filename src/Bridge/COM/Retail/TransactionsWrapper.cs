/*
 * Accumulates TransactionSummary entries through Add and exposes them to COM clients as an array,
 * in the order they were added.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [Guid("9A5597BA-55D3-477C-ADEE-33C95B603280")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TransactionsWrapper : ITransactionsWrapper
    {
        internal List<TransactionSummary> _transactions;

        public TransactionsWrapper()
        {
            _transactions = new List<TransactionSummary>();
        }

        public void Add(TransactionSummary item)
        {
            // There are no checks here, so null or duplicate summaries are stored as given.
            _transactions.Add(item);
        }

        public TransactionSummary[] ToArray()
        {
            return _transactions.ToArray();
        }
    }
}
