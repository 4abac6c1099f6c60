using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{    
    public class TCPPortConfiguration : ITCPPortConfiguration
    {
        private int _port = default(int);
        private string _terminalId = null;

        public int Port
        {
            get {
                return _port;
            }
            set {
                _port = value;                
            }
        }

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
        /// Maps data from a source object to the TCPPortConfiguration
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source leaves Port and TerminalId as they were.
            if (source == null)
            {
                return;
            }

            // Port goes to an int setter, so a SerialPortConfiguration, whose Port is a string,
            // cannot serve as the source; from another TCPPortConfiguration with Port 8080 and
            // TerminalId T1, both values are copied across unchanged.
            GetType().InvokeMember("Port", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Port", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }
}
