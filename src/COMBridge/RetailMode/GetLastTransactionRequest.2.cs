namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class GetLastTransactionRequest : IGetLastTransactionRequest
    {
        public string TerminalId { get { return _terminalId; } set { _terminalId = value; } }
        public void MapFromSource(object source)
        {
            if (source == null) { return; }

            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });

        }

        private string _terminalId;
    }
}
