namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class AuthenticationDetails : IAuthenticationDetails
    {
        public string Password { get { return _password; } set { _password = value; } }
        public string SerialNumber { get { return _serialNumber; } set { _serialNumber = value; } }
        public string UserName { get { return _userName; } set { _userName = value; } }
        public string TerminalId { get { return _terminalId; } set { _terminalId = value; } }
        public void MapFromSource(object source)
        {
            if (source == null) { return; }

            GetType().InvokeMember("Password", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Password", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("SerialNumber", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("SerialNumber", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("UserName", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("UserName", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });

        }

        private string _password;
        private string _serialNumber;
        private string _userName;
        private string _terminalId;
    }
}
