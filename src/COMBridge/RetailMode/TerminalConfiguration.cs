using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{    
    public class TerminalConfiguration : ITerminalConfiguration
    {
        private string _terminalId = null;

        public string TerminalId
        {
            get {
                return _terminalId;
            }
            set {
                _terminalId = value;                
            }
        }

        /// <summary>
        /// Maps data from a source object to the TerminalConfiguration
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source leaves TerminalId unchanged rather than clearing it.
            if (source == null)
            {
                return;
            }

            // With a SignatureDetails source whose TerminalId is T1, this line sets TerminalId to
            // T1 and reads nothing else from it.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }
}
