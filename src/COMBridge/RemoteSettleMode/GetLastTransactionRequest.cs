/*
 * Carries only a terminal id. MapFromSource copies the source's TerminalId by name through
 * reflection, does nothing for a null source, and throws if the source's type has no such
 * property.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class GetLastTransactionRequest : IGetLastTransactionRequest
    {
        private string terminalIdField;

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
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }
}
