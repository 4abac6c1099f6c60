/*
 * Carries a transaction type and a terminal id, and copies both by name from a source object in
 * MapFromSource, skipping a null source.
 */
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class CheckTransactionRequest : ICheckTransactionRequest
    {
        private TransactionType _transactionType;
        public TransactionType TransactionType
        {
            get { return _transactionType; }
            set { _transactionType = value; }
        }

        private string _terminalId;
        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        public void MapFromSource(object source)
        {
            if (source == null)
            {
                return;
            }

            // The getter's result is unboxed to TransactionType before setting, so a null or
            // differently boxed value throws before TerminalId is copied.
            this.GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (TransactionType)source.GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, null) });
        }
    }
}
