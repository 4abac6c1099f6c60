/*
 * Collects split-bill payment objects added one at a time from COM and hands them back as an
 * array. With ClassInterfaceType.None, COM sees only the ISplitBillTransactionsWrapper members.
 */
#region Using directives

using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode;

#endregion

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("65FA8562-E239-4BD9-8B5E-57CA77FF9B25")]
    public class SplitBillTransactionsWrapper : ISplitBillTransactionsWrapper
    {
        internal List<SplitBillTransaction> Transactions;

        public SplitBillTransactionsWrapper()
        {
            Transactions = new List<SplitBillTransaction>();
        }

        public void Add(SplitBillTransaction format)
        {
            Transactions.Add(format);
        }

        /// <summary>
        /// Copies the list on each call; an empty wrapper gives an empty array, not null.
        /// </summary>
        public SplitBillTransaction[] ToArray()
        {
            return Transactions.ToArray();
        }
    }
}
