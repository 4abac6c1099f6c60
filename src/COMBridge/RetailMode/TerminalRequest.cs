/*
 * Holds a single terminal identifier string, and MapFromSource copies TerminalId by name through
 * reflection from any object with that property; a null source leaves it unchanged.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class TerminalRequest : ITerminalRequest
    {
        #region Implementation of ITerminalRequest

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

            // The source must expose the name TerminalId exactly, unlike TerminalID on the
            // transaction carrier.
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, null) });
        }

        #endregion
    }
}
