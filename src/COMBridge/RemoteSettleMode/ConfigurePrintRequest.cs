/*
 * Holds an on/off flag and a terminal id, both filled by name from a source object through
 * reflection in MapFromSource, with a null source ignored.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class ConfigurePrintRequest : IConfigurePrintRequest
    {
        private bool _isEnabled;
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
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

            // The flag is passed to the setter as the boxed value the getter returned, with no
            // cast, unlike the enum mappings elsewhere. A throw here leaves TerminalId unchanged.
            this.GetType().InvokeMember("IsEnabled", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("IsEnabled", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, null) });
        }
    }
}
