/*
 * Holds four strings (password, serial number, user name and terminal id) and copies them by name
 * from a source object via reflection in MapFromSource, returning without change when the source
 * is null.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class AuthenticationDetails : IAuthenticationDetails
    {

        private string passwordField;

        private string serialNumberField;

        private string userNameField;

        private string terminalIdField;

        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }

        public string TerminalId {
            get {
                return this.terminalIdField;
            }
            set {
                this.terminalIdField = value;
            }
        }

        public void MapFromSource(object source) {
            if (source == null) {
                return;
            }
            this.GetType().InvokeMember("Password", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Password", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("SerialNumber", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("SerialNumber", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("UserName", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("UserName", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }
}
