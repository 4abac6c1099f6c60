using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{    
    public class SerialPortConfiguration : ISerialPortConfiguration
    {
        private string _port = null;
        private string _terminalId = null;

        public string Port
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
        /// Maps data from a source object to the SerialPortConfiguration
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source is a no-op, as in the other classes.
            if (source == null)
            {
                return;
            }

            // Port is copied before TerminalId; because the value goes to a string setter, a
            // source whose Port is an int, such as a TCPPortConfiguration, does not match and this
            // line throws instead of turning the number into text.
            GetType().InvokeMember("Port", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Port", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }
}
