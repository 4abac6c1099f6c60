namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class ReportIn : IReportIn
    {
        public ReportType TypeRequest { get { return _typeRequest; } set { _typeRequest = value; } }
        public string TerminalId { get { return _terminalId; } set { _terminalId = value; } }
        public void MapFromSource(object source)
        {
            if (source == null) { return; }

            GetType().InvokeMember("TypeRequest", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (ReportType) source.GetType().InvokeMember("TypeRequest", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });

        }

        private ReportType _typeRequest;
        private string _terminalId;
    }
}
