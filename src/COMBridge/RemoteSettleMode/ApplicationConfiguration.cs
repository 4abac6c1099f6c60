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
        private bool enableAutoRecoverField;

        private Level logLevelField;

        private string pathToLogField;

        private string serviceHostNameField;

        private TerminalBrandType terminalBrandTypeField;

        private string terminalIdField;

        public bool EnableAutoRecover {
            get {
                return this.enableAutoRecoverField;
            }
            set {
                this.enableAutoRecoverField = value;
            }
        }

        public Level LogLevel {
            get {
                return this.logLevelField;
            }
            set {
                this.logLevelField = value;
            }
        }

        public string PathToLog {
            get {
                return this.pathToLogField;
            }
            set {
                this.pathToLogField = value;
            }
        }

        public string ServiceHostName {
            get {
                return this.serviceHostNameField;
            }
            set {
                this.serviceHostNameField = value;
            }
        }

        public TerminalBrandType TerminalBrandType {
            get {
                return this.terminalBrandTypeField;
            }
            set {
                this.terminalBrandTypeField = value;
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
            this.GetType().InvokeMember("EnableAutoRecover", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("EnableAutoRecover", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("LogLevel", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((Level)(source.GetType().InvokeMember("LogLevel", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            this.GetType().InvokeMember("PathToLog", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("PathToLog", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("ServiceHostName", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("ServiceHostName", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TerminalBrandType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((TerminalBrandType)(source.GetType().InvokeMember("TerminalBrandType", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }
}
