/*
 * Wraps a single terminal id. MapFromSource sets it from the source object's TerminalId, looked up
 * by name at run time; a null source leaves it unchanged, and a missing property throws.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class GetCurrentStatusRequest : IGetCurrentStatusRequest 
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
