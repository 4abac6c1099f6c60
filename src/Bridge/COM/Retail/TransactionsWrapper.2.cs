using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9A5597BA-55D3-477C-ADEE-33C95B603280")]
    public class TransactionsWrapper : ITransactionsWrapper
    {
        internal List<TransactionSummary> _transactions = null;
        public TransactionsWrapper()
        {
            _transactions = new List<TransactionSummary>();
        }

        public void Add(TransactionSummary item)
        {
            _transactions.Add(item);
        }

        public TransactionSummary[] ToArray()
        {
            return _transactions.ToArray();
        }
    }
}
