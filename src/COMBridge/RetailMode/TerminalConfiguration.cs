using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{    
    public class TerminalConfiguration : ITerminalConfiguration
    {
        #region Variables
        private String _terminalId;
        #endregion

        #region Properties
        public String TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }
        #endregion

        #region "Interface ITerminalConfiguration"
        public void MapFromSource(Object source)
        {
            if (source == null) return;

            // For all of the target object fields get data from the source object
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new Object[] { }) });
        }
        #endregion
    }
}
