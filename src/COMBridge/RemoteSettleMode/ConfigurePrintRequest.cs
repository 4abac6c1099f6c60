/*
 * Holds an on/off flag and a terminal id, both filled by name from a source object through
 * reflection in MapFromSource, with a null source ignored.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class ConfigurePrintRequest : IConfigurePrintRequest
    {
        private bool isEnabledField;

        private string terminalIdField;

        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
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
            this.GetType().InvokeMember("IsEnabled", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("IsEnabled", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }
}
