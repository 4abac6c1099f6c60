using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{    
    public class SerialPortConfiguration : ISerialPortConfiguration
    {
        #region Variables
        private String _port;
        private String _terminalId;
        #endregion

        #region Properties
        public String Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public String TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }
        #endregion

        #region "Interface ISerialPortConfiguration"
        public void MapFromSource(Object source)
        {
            if (source == null) return;

            // For all of the target object fields get data from the source object
            GetType().InvokeMember("Port", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Port", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new Object[] { }) });
        }
        #endregion
    }
}
