namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode {
    public class ConfigurePrintRequest : IConfigurePrintRequest {
        private bool isEnabledField;

        private string terminalIdField;

        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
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
            this.GetType().InvokeMember("IsEnabled", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("IsEnabled", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }

    public class GetCurrentStatusRequest : IGetCurrentStatusRequest {
        private string terminalIdField;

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
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }

    public class TransactionIn : ITransactionIn {
        private string currencyField;

        private string ePosNumberField;

        private string noteField;

        private string transactionIDField;

        private TransactionType typeRequestField;

        private ValueIn valueInField;

        private string terminalIdField;

        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public string EPosNumber {
            get {
                return this.ePosNumberField;
            }
            set {
                this.ePosNumberField = value;
            }
        }
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        public TransactionType TypeRequest {
            get {
                return this.typeRequestField;
            }
            set {
                this.typeRequestField = value;
            }
        }
        
        public ValueIn ValueIn {
            get {
                return this.valueInField;
            }
            set {
                this.valueInField = value;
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
            this.GetType().InvokeMember("Currency", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Currency", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("EPosNumber", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("EPosNumber", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("Note", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Note", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TransactionID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TransactionID", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TypeRequest", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((TransactionType)(source.GetType().InvokeMember("TypeRequest", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            if (this.ValueIn == null) {
                this.ValueIn = new ValueIn();
            }
            this.ValueIn.MapFromSource(source.GetType().InvokeMember("ValueIn", System.Reflection.BindingFlags.GetProperty, null, source, new object[0]));
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }

    public class ValueIn : IValueIn {
        private int value1Field;
        
        private string value1InfoField;
        
        private int value2Field;
        
        private string value2InfoField;
        
        private int value3Field;
        
        private string value3InfoField;
        
        private int value4Field;
        
        private string value4InfoField;
        
        private string terminalIdField;
        
        public int Value1 {
            get {
                return this.value1Field;
            }
            set {
                this.value1Field = value;
            }
        }
        
        public string Value1Info {
            get {
                return this.value1InfoField;
            }
            set {
                this.value1InfoField = value;
            }
        }
        
        public int Value2 {
            get {
                return this.value2Field;
            }
            set {
                this.value2Field = value;
            }
        }
        
        public string Value2Info {
            get {
                return this.value2InfoField;
            }
            set {
                this.value2InfoField = value;
            }
        }
        
        public int Value3 {
            get {
                return this.value3Field;
            }
            set {
                this.value3Field = value;
            }
        }
        
        public string Value3Info {
            get {
                return this.value3InfoField;
            }
            set {
                this.value3InfoField = value;
            }
        }
        
        public int Value4 {
            get {
                return this.value4Field;
            }
            set {
                this.value4Field = value;
            }
        }
        
        public string Value4Info {
            get {
                return this.value4InfoField;
            }
            set {
                this.value4InfoField = value;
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
            this.GetType().InvokeMember("Value1", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Value1", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("Value1Info", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Value1Info", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("Value2", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Value2", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("Value2Info", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Value2Info", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("Value3", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Value3", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("Value3Info", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Value3Info", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("Value4", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Value4", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("Value4Info", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Value4Info", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }

    public class AuthenticationDetails : IAuthenticationDetails {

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

    public class GetLastTransactionRequest : IGetLastTransactionRequest {
        private string terminalIdField;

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
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }

    public class ApplicationConfiguration : IApplicationConfiguration {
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

    public class CheckTransactionRequest : ICheckTransactionRequest {
        private TransactionType transactionTypeField;

        private string terminalIdField;

        public TransactionType TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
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
            this.GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((TransactionType)(source.GetType().InvokeMember("TransactionType", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }
    
    public class RemoteStationListRequest : IRemoteStationListRequest {
        private string clerkIDField;

        private string terminalIdField;

        public string ClerkID {
            get {
                return this.clerkIDField;
            }
            set {
                this.clerkIDField = value;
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
            this.GetType().InvokeMember("ClerkID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("ClerkID", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }
    
    public class RemoteStationLockRequest : IRemoteStationLockRequest {
        
        private string clerkIDField;
        
        private string stationIDField;
        
        private string terminalIdField;
        
        public string ClerkID {
            get {
                return this.clerkIDField;
            }
            set {
                this.clerkIDField = value;
            }
        }
        
        public string StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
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
            this.GetType().InvokeMember("ClerkID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("ClerkID", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("StationID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("StationID", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }
    
    public class ReceiptRequest : IReceiptRequest {
        private string terminalIdField;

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
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }

    public class TransactionFinalize : ITransactionFinalize {
        private string authCodeField;

        private string currencyField;
        
        private int gratuityAmountField;

        private int initialCoversField;

        private InputType inputTypeField;

        private bool isSplitBillField;

        private int originalAmountField;
        
        private SplitBillTransaction[] splitBillTransactionsField;

        private SplitType splitTypeField;

        private TransactionResponse statusField;
        
        private int unpaidAmountField;
        
        private string terminalIdField;
        
        public string AuthCode {
            get {
                return this.authCodeField;
            }
            set {
                this.authCodeField = value;
            }
        }
        
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public int GratuityAmount {
            get {
                return this.gratuityAmountField;
            }
            set {
                this.gratuityAmountField = value;
            }
        }
        
        public int InitialCovers {
            get {
                return this.initialCoversField;
            }
            set {
                this.initialCoversField = value;
            }
        }
        
        public InputType InputType {
            get {
                return this.inputTypeField;
            }
            set {
                this.inputTypeField = value;
            }
        }
        
        public bool IsSplitBill {
            get {
                return this.isSplitBillField;
            }
            set {
                this.isSplitBillField = value;
            }
        }
        
        public int OriginalAmount {
            get {
                return this.originalAmountField;
            }
            set {
                this.originalAmountField = value;
            }
        }
        
        public SplitBillTransaction[] SplitBillTransactions {
            get {
                return this.splitBillTransactionsField;
            }
            set {
                this.splitBillTransactionsField = value;
            }
        }
        
        public SplitType SplitType {
            get {
                return this.splitTypeField;
            }
            set {
                this.splitTypeField = value;
            }
        }
        
        public TransactionResponse Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int UnpaidAmount {
            get {
                return this.unpaidAmountField;
            }
            set {
                this.unpaidAmountField = value;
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
            this.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("Currency", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Currency", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("GratuityAmount", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("GratuityAmount", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("InitialCovers", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("InitialCovers", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("InputType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((InputType)(source.GetType().InvokeMember("InputType", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            this.GetType().InvokeMember("IsSplitBill", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("IsSplitBill", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("OriginalAmount", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("OriginalAmount", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("SplitType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((SplitType)(source.GetType().InvokeMember("SplitType", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            this.GetType().InvokeMember("Status", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((TransactionResponse)(source.GetType().InvokeMember("Status", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            this.GetType().InvokeMember("UnpaidAmount", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("UnpaidAmount", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }

    public class TerminalConfiguration : ITerminalConfiguration {
        private string terminalIdField;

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
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }

    public class TCPPortConfiguration : ITCPPortConfiguration {
        private int portField;

        private string terminalIdField;

        public int Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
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
            this.GetType().InvokeMember("Port", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Port", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }

    public class SerialPortConfiguration : ISerialPortConfiguration {
        private string portField;

        private string terminalIdField;

        public string Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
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
            this.GetType().InvokeMember("Port", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Port", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }
    
    public class LineItem : ILineItem {
        private BarcodeType barcodeTypeField;
        
        private ContentType contentTypeField;
        
        private TextFormat[] formatField;

        private GraphicType graphicTypeField;

        private int lineIDField;

        private int sortOrderIdField;
        
        private string textField;
        
        public BarcodeType BarcodeType {
            get {
                return this.barcodeTypeField;
            }
            set {
                this.barcodeTypeField = value;
            }
        }
        
        public ContentType ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
            }
        }
        
        public TextFormat[] Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        public GraphicType GraphicType {
            get {
                return this.graphicTypeField;
            }
            set {
                this.graphicTypeField = value;
            }
        }
        
        public int LineID {
            get {
                return this.lineIDField;
            }
            set {
                this.lineIDField = value;
            }
        }
        
        public int SortOrderId {
            get {
                return this.sortOrderIdField;
            }
            set {
                this.sortOrderIdField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public void MapFromSource(object source) {
            if (source == null) {
                return;
            }
            this.GetType().InvokeMember("BarcodeType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((BarcodeType)(source.GetType().InvokeMember("BarcodeType", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            this.GetType().InvokeMember("ContentType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((ContentType)(source.GetType().InvokeMember("ContentType", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            this.GetType().InvokeMember("GraphicType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        ((GraphicType)(source.GetType().InvokeMember("GraphicType", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])))});
            this.GetType().InvokeMember("LineID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("LineID", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("SortOrderId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("SortOrderId", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
            this.GetType().InvokeMember("Text", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {
                        source.GetType().InvokeMember("Text", System.Reflection.BindingFlags.GetProperty, null, source, new object[0])});
        }
    }
}
