using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{    
    public class ConfigurePrintRequest : IConfigurePrintRequest
    {
        #region Variables
        private Boolean _isEnabled;
        private String _terminalId;
        #endregion

        #region Properties
        public Boolean IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        public String TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }
        #endregion

        #region "Interface IConfigurePrintRequest"
        public void MapFromSource(Object source)
        {
            if (source == null) return;

            // For all of the target object fields get data from the source object
            GetType().InvokeMember("IsEnabled", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("IsEnabled", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new Object[] { }) });
        }
        #endregion
    }
}
