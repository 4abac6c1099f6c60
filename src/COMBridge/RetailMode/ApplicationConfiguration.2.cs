namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class ApplicationConfiguration : IApplicationConfiguration
    {
        public bool EnableAutoRecover { get { return _enableAutoRecover; } set { _enableAutoRecover = value; } }
        public Level LogLevel { get { return _logLevel; } set { _logLevel = value; } }
        public string PathToLog { get { return _pathToLog; } set { _pathToLog = value; } }
        public string ServiceHostName { get { return _serviceHostName; } set { _serviceHostName = value; } }
        public TerminalBrandType TerminalBrandType { get { return _terminalBrandType; } set { _terminalBrandType = value; } }
        public string TerminalId { get { return _terminalId; } set { _terminalId = value; } }
        public void MapFromSource(object source)
        {
            if (source == null) { return; }

            GetType().InvokeMember("EnableAutoRecover", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("EnableAutoRecover", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("LogLevel", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (Level) source.GetType().InvokeMember("LogLevel", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("PathToLog", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PathToLog", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ServiceHostName", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ServiceHostName", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("TerminalBrandType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (TerminalBrandType) source.GetType().InvokeMember("TerminalBrandType", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });

        }

        private bool _enableAutoRecover;
        private Level _logLevel;
        private string _pathToLog;
        private string _serviceHostName;
        private TerminalBrandType _terminalBrandType;
        private string _terminalId;
    }
}
