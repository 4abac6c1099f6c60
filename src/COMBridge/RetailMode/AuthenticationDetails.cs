using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class AuthenticationDetails : IAuthenticationDetails
    {
        private string _password = null;
        private string _serialNumber = null;
        private string _userName = null;
        private string _terminalId = null;

        public string Password
        {
            get {
                return _password;
            }
            set {
                _password = value;                
            }
        }

        public string SerialNumber
        {
            get {
                return _serialNumber;
            }
            set {
                _serialNumber = value;                
            }
        }

        public string UserName
        {
            get {
                return _userName;
            }
            set {
                _userName = value;                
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
        /// Maps data from a source object to the AuthenticationDetails
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source is ignored and the existing values stay in place.
            if (source == null)
            {
                return;
            }

            // Copies Password, SerialNumber, UserName and TerminalId in that order; a source
            // missing any of them throws at that line after the earlier ones are already set.
            GetType().InvokeMember("Password", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Password", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("SerialNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("SerialNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("UserName", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("UserName", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }
}
