/*
 * Holds four strings (password, serial number, user name and terminal id) and copies them by name
 * from a source object via reflection in MapFromSource, returning without change when the source
 * is null.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class AuthenticationDetails : IAuthenticationDetails
    {
        private string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _serialNumber;
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }

        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _terminalId;
        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        /// <summary>
        /// Overwrites all four values on each call, including Password. Mapping from a source whose
        /// Password is null therefore clears a password set earlier.
        /// </summary>
        public void MapFromSource(object source)
        {
            if (source == null)
            {
                return;
            }

            this.GetType().InvokeMember("Password", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Password", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("SerialNumber", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("SerialNumber", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("UserName", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("UserName", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // TerminalId is copied last, so a failure on any earlier lookup leaves it unchanged.
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, null) });


        }
    }
}
