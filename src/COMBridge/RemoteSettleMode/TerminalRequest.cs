/*
 * Carries a single terminal ID and copies it from any source object exposing a TerminalId
 * property, reading and writing through reflection.
 */
#region Using directives
using System.Xml.Serialization;

#endregion

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class TerminalRequest : ITerminalRequest
    {
        #region Fields

        private string _terminalId;

        #endregion

        #region Implementation of ITerminalRequest

        public string TerminalId
        {
            get
            {
                return _terminalId;
            }
            set
            {
                _terminalId = value;
            }
        }

        public void MapFromSource(object source)
        {
            if (source == null)
            {
                return;
            }

            // The setter needs a string-compatible value; a null TerminalId on the source clears
            // this one, while a null source returns earlier and keeps it.
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
        }

        #endregion
    }
}
