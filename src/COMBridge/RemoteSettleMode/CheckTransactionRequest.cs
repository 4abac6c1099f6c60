/*
 * Carries a transaction type and a terminal id, and copies both by name from a source object in
 * MapFromSource, skipping a null source.
 */
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class CheckTransactionRequest : ICheckTransactionRequest
    {
        private TransactionType transactionTypeField;

        private string terminalIdField;

        public TransactionType TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }

        public string TerminalId {
            get {
                return this.terminalIdField;
            }
            set {
                this.terminalIdField = value;
            }
        }

        public void MapFromSource(object source) {
            if (source == null) {
                return;
            }
            this.GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((TransactionType)(source.GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }
}
