/*
 * Holds settings (an auto-recover flag, a log level and log path, a host name, a terminal brand
 * and a terminal id) and fills them from a same-shaped object through MapFromSource. Values are
 * copied one by one by property name via reflection, and a null source leaves the current settings
 * in place.
 */
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class ApplicationConfiguration : IApplicationConfiguration
    {
        /// <summary>
        /// Nothing here acts on these settings; they are only stored. Until set, they hold false,
        /// null and the enum value 0.
        /// </summary>
        private bool _enableAutoRecover;
        public bool EnableAutoRecover
        {
            get { return _enableAutoRecover; }
            set { _enableAutoRecover = value; }
        }

        private Level _logLevel;
        public Level LogLevel
        {
            get { return _logLevel; }
            set { _logLevel = value; }
        }

        private string _pathToLog;
        public string PathToLog
        {
            get { return _pathToLog; }
            set { _pathToLog = value; }
        }

        private string _serviceHostName;
        public string ServiceHostName
        {
            get { return _serviceHostName; }
            set { _serviceHostName = value; }
        }

        private TerminalBrandType _terminalBrandType;
        public TerminalBrandType TerminalBrandType
        {
            get { return _terminalBrandType; }
            set { _terminalBrandType = value; }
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

            this.GetType().InvokeMember("EnableAutoRecover", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("EnableAutoRecover", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // The cast to Level unboxes the getter's result, so a null or differently boxed value
            // throws here with only EnableAutoRecover copied.
            this.GetType().InvokeMember("LogLevel", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (Level)source.GetType().InvokeMember("LogLevel", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("PathToLog", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PathToLog", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ServiceHostName", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ServiceHostName", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Same unboxing for TerminalBrandType. A throw here leaves the first four settings
            // copied and TerminalId untouched.
            this.GetType().InvokeMember("TerminalBrandType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (TerminalBrandType)source.GetType().InvokeMember("TerminalBrandType", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, null) });
        }
    }
}
