/*
 * Defines the shared vocabulary and data holders the till side uses with the terminal bridge:
 * enums name message kinds, print steps, status kinds, input methods and transaction kinds, and
 * interfaces describe request and result messages. TransactionOut and PrintIn are plain
 * field-backed property holders with no validation. Their only logic is MapFromSource, which
 * copies same-named properties from an object of any type by reflection. In the flow the code
 * supports, a caller creates a holder and then calls MapFromSource with another object, after
 * which the holder carries that object's values. No state is shared between instances, and the
 * copy only runs one way, from the source into this.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    /// <summary>
    /// Members have no explicit numbers, so they take 0 upward in declaration order (Transaction is
    /// 0, LogsFileNames is 10); inserting a member anywhere but the end changes the number every
    /// later member stands for. IValueIn carries one of these next to its message text.
    /// </summary>
    public enum MessageClasses
    {
        Transaction,   // Processing
        Print,         // Print Out
        Check,         // Check Transaction
        List,          // List Remote Store
        Lock,          // Lock Remote Station
        Configure,     // Configuration
        Connect,       // Connection
        Status,        // Check Status
        Cancel,        // Cancel
        LogsFileDelete,// Delete the logs
        LogsFileNames  // get the file names of log files
    }

    /// <summary>
    /// Implicit numbering runs from Configure = 0 through BeginReceipt = 2, AppendToReceipt = 3 and
    /// EndReceipt = 4 up to ResetConfigure = 10. A field of this type that is never set reads as
    /// Configure, because that is its zero value.
    /// </summary>
    public enum ConfigurePrintMode
    {
        Configure,
        CancelReceipt,
        BeginReceipt,
        AppendToReceipt,
        EndReceipt,
        PrintCarrierText,
        PrintPaymentType,
        AddHeaderText,
        AddFooterText,
        ShowAvailableFonts,
        ResetConfigure
    }

    /// <summary>
    /// Values run 0 to 2 in the order listed, so an unset value of this type is GetCurrentStatus.
    /// </summary>
    public enum GetCurrentStatusType
    {
        GetCurrentStatus,
        GetCurrentStoredSid,
        DisconnectPort
    }

    /// <summary>
    /// ITransactionIn.KeyInputType uses this enum; since ManualInput is 0, a request whose input
    /// type is never assigned reads as ManualInput.
    /// </summary>
    public enum KeyInputType
    {
        ManualInput,        
        MagStripe,
        Barcode,
        ManualInputByPC
    }

    /// <summary>
    /// StopReadState is 0, so it is the value of any unassigned field of this type.
    /// </summary>
    public enum ManageSignatureMode
    {
        StopReadState,
        StartReadStateOnSpecifiedCOMPort,
        StartReadStateOnUSBPort
    }

    /// <summary>
    /// Values run 0 to 2 in declaration order; MobileNumber is the zero default.
    /// </summary>
    public enum RegisteredCustomerInputType
    {
        MobileNumber,
        CustomerToken,
        IssuedCouponDetailsToken
    }

    /// <summary>
    /// The numbers are pinned explicitly, so reordering members leaves each number unchanged.
    /// Failure = 0 is also the default of an unset field, which means an uninitialised state reads
    /// as Failure and not as Inactive.
    /// </summary>
    public enum ProcessingState
    {
        Failure = 0,
        Success = 1,
        Infomation = 2,
        InPayment = 3,
        Inactive = 4,
        Cancel = 5
    }

    /// <summary>
    /// The same enum serves two roles: ITransactionIn.TransactionType on the request side and
    /// TransactionOut.TypeResponse on the result side. Sale is 0, so a result whose TypeResponse
    /// was never mapped reads as Sale.
    /// </summary>
    public enum TransactionType
    {
        Sale,
        Void,
        IssueCoupon,
        CheckCoupon,
        ManualInput
    }

    /// <summary>
    /// Two values, 0 and 1; RemoteStation is the default.
    /// </summary>
    public enum SplitBillMode
    {
        RemoteStation,
        RemoteStore
    }

    /// <summary>
    /// CustomerReceipt is 0 and MerchantReceipt is 1, following declaration order.
    /// </summary>
    public enum ReceiptType
    {
        CustomerReceipt,
        MerchantReceipt
    }

    /// <summary>
    /// StopReadState is 0 and StartReadState is 1, so the zero value means the stop state.
    /// </summary>
    public enum ManageVoiceMode
    {
        StopReadState,
        StartReadState
    }

    /// <summary>
    /// Looper is 0, so an unset status reads as Looper rather than Idle; the remaining members
    /// follow in the listed order up to Configured = 5.
    /// </summary>
    public enum CurrentStatus
    {
        Looper,
        Idle,
        Processing,
        PrintPending,
        PrintProcessing,
        Configured
    }

    /// <summary>
    /// Underlying values run 0 to 3 in the order listed.
    /// </summary>
    public enum MessageCode
    {
        UC,
        UL,
        IN,
        IL
    }

    /// <summary>
    /// TransactionOut starts with NonSignatureRequired (0) until MapFromSource or a setter replaces
    /// it.
    /// </summary>
    public enum CardVerificationMethod
    {
        NonSignatureRequired,
        SignatureRequired
    }

    /// <summary>
    /// EMVContact is 0, so TransactionOut.InputType reads EMVContact until a value is mapped in.
    /// </summary>
    public enum InputType
    {
        EMVContact,
        EMVContactless,
        MagneticStripe,
        Manual
    }

    /// <summary>
    /// The values are pinned explicitly from Idle = 0 to ReceiptIsReady = 4, so adding members does
    /// not shift existing numbers, and the zero default is Idle.
    /// </summary>
    public enum DisplayEventType
    {
        Idle = 0,
        InputMobileNumber = 1,
        InputAmount = 2,
        ResponseMessage = 3,
        ReceiptIsReady = 4            
    }
    
    /// <summary>
    /// The two EnableAutoRecover cases are separate enum values (1 and 2), not a flag, so a check
    /// for one of them does not cover the other; LogoutFunction is 0.
    /// </summary>
    public enum DisconnectConditionType
    {
        LogoutFunction,
        EnableAutoRecoverEqualsTrue,
        EnableAutoRecoverEqualsFalse
    }

    /// <summary>
    /// This contract pairs a terminal identifier with free message text and the MessageClasses kind
    /// of that text. The interface sets no unit or range for SetResponseTimeOut.
    /// </summary>
    public interface IValueIn
    {
        string FullPathApplicationName { get; set; }
        int SetResponseTimeOut { get; set; }
        string TerminalId { get; set; }
        string Messages { get; set; }
        MessageClasses MessageClasses { get; set; }
    }

    /// <summary>
    /// Amount and DonationAmount are whole ints, so no fractional amount fits here, and the
    /// interface states no unit. TerminalId is spelled with a lower-case d here but TerminalID on
    /// ITransactionOut, which matters wherever names are matched exactly.
    /// </summary>
    public interface ITransactionIn
    {
        int Amount { get; set; }
        KeyInputType KeyInputType { get; set; }
        string ReceiptId { get; set; }
        string TerminalId { get; set; }
        TransactionType TransactionType { get; set; }
        int DonationAmount { get; set; }
        bool AskLoyaltyPoints { get; set; }
    }

    /// <summary>
    /// A result contract that also requires MapFromSource, so every implementer must be able to
    /// fill itself from an arbitrary object rather than only through its setters.
    /// </summary>
    public interface ITransactionOut
    {
        string AcquireAckCode { get; set; }
        string AddressOfMerchant1 { get; set; }
        string AddressOfMerchant2 { get; set; }
        string ApplicationID { get; set; }
        string AuthCode { get; set; }
        CardVerificationMethod CardVerificationMethod { get; set; }
        string ChipCardFileName { get; set; }
        string ChipCardPreferredName { get; set; }
        /// <summary>
        /// ConversionRate and ConversionRateExponent are decimal while ConvertedAmount is an int,
        /// so the types differ between the rate and the amount it relates to.
        /// </summary>
        decimal ConversionRate { get; set; }
        decimal ConversionRateExponent { get; set; }
        int ConvertedAmount { get; set; }
        decimal ConvertedAmountExponent { get; set; }
        string ConvertedMediumOfExchangeCode { get; set; }
        int Amount { get; set; }
        int AmountOfCash { get; set; }
        int AmountOfGratuity { get; set; }
        string DateOfExpiration { get; set; }
        string DateOfStart { get; set; }
        int DiagnosticCodes { get; set; }
        int DonationAmount { get; set; }
        string GemsNumber { get; set; }
        InputType InputType { get; set; }
        bool IsConvertedTransaction { get; set; }
        bool IsLoyaltyTransaction { get; set; }
        string MediumOfExchangeCode { get; set; }
        string MerchantID { get; set; }
        string MessageFromHost { get; set; }
        string MessageID { get; set; }
        string NameOfCardScheme { get; set; }
        string NameOfMerchant { get; set; }
        string PrimaryAccountNumber { get; set; }
        string PrimaryAccountNumberSequence { get; set; }
        string ReceiptID { get; set; }
        int RedeemedAmount { get; set; }
        string ReferenceReceipt { get; set; }
        string TerminalID { get; set; }
        int TotalAmount { get; set; }
        DateTime TransactionDate { get; set; }
        TransactionResponse TransactionResponse { get; set; }
        TransactionType TypeResponse { get; set; }
        /// <summary>
        /// The source is typed as object, so nothing at compile time checks that it has the
        /// property names this method reads.
        /// </summary>
        void MapFromSource(object source);
    }

    /// <summary>
    /// Each property is a plain get/set over its own private field, with no validation, conversion
    /// or change notification. Until it is set, a string reads null, a number reads 0, a bool reads
    /// false, TransactionDate reads default(DateTime) and each enum reads its zero member.
    /// </summary>
    public class TransactionOut : ITransactionOut
    {
        private string _acquireAckCode;
        public string AcquireAckCode
        {
            get { return this._acquireAckCode; }
            set { this._acquireAckCode = value; }
        }

        private string _addressOfMerchant1;
        public string AddressOfMerchant1
        {
            get { return this._addressOfMerchant1; }
            set { this._addressOfMerchant1 = value; }
        }

        private string _addressOfMerchant2;
        public string AddressOfMerchant2
        {
            get { return this._addressOfMerchant2; }
            set { this._addressOfMerchant2 = value; }
        }

        /// <summary>
        /// Amount is stored independently of TotalAmount; setting one never changes the other.
        /// </summary>
        private int _amount;
        public int Amount
        {
            get { return this._amount; }
            set { this._amount = value; }
        }

        private int _amountOfCash;
        public int AmountOfCash
        {
            get { return this._amountOfCash; }
            set { this._amountOfCash = value; }
        }

        private int _amountOfGratuity;
        public int AmountOfGratuity
        {
            get { return this._amountOfGratuity; }
            set { this._amountOfGratuity = value; }
        }

        private string _applicationID;
        public string ApplicationID
        {
            get { return this._applicationID; }
            set { this._applicationID = value; }
        }

        private string _authCode;
        public string AuthCode
        {
            get { return this._authCode; }
            set { this._authCode = value; }
        }

        private CardVerificationMethod _cardVerificationMethod;
        public CardVerificationMethod CardVerificationMethod
        {
            get { return this._cardVerificationMethod; }
            set { this._cardVerificationMethod = value; }
        }

        private string _chipCardFileName;
        public string ChipCardFileName
        {
            get { return this._chipCardFileName; }
            set { this._chipCardFileName = value; }
        }

        private string _chipCardPreferredName;
        public string ChipCardPreferredName
        {
            get { return this._chipCardPreferredName; }
            set { this._chipCardPreferredName = value; }
        }

        private decimal _conversionRate;
        public decimal ConversionRate
        {
            get { return this._conversionRate; }
            set { this._conversionRate = value; }
        }

        private decimal _conversionRateExponent;
        public decimal ConversionRateExponent
        {
            get { return this._conversionRateExponent; }
            set { this._conversionRateExponent = value; }
        }

        private int _convertedAmount;
        public int ConvertedAmount
        {
            get { return this._convertedAmount; }
            set { this._convertedAmount = value; }
        }

        private decimal _convertedAmountExponent;
        public decimal ConvertedAmountExponent
        {
            get { return this._convertedAmountExponent; }
            set { this._convertedAmountExponent = value; }
        }

        private string _convertedMediumOfExchangeCode;
        public string ConvertedMediumOfExchangeCode
        {
            get { return this._convertedMediumOfExchangeCode; }
            set { this._convertedMediumOfExchangeCode = value; }
        }

        private string _dateOfExpiration;
        public string DateOfExpiration
        {
            get { return this._dateOfExpiration; }
            set { this._dateOfExpiration = value; }
        }

        private string _dateOfStart;
        public string DateOfStart
        {
            get { return this._dateOfStart; }
            set { this._dateOfStart = value; }
        }

        private int _diagnosticCodes;
        public int DiagnosticCodes
        {
            get { return this._diagnosticCodes; }
            set { this._diagnosticCodes = value; }
        }

        private int _donationAmount;
        public int DonationAmount
        {
            get { return this._donationAmount; }
            set { this._donationAmount = value; }
        }

        private string _gemsNumber;
        public string GemsNumber
        {
            get { return this._gemsNumber; }
            set { this._gemsNumber = value; }
        }

        private InputType _inputType;
        public InputType InputType
        {
            get { return this._inputType; }
            set { this._inputType = value; }
        }

        private bool _isConvertedTransaction;
        public bool IsConvertedTransaction
        {
            get { return this._isConvertedTransaction; }
            set { this._isConvertedTransaction = value; }
        }

        private bool _isLoyaltyTransaction;
        public bool IsLoyaltyTransaction
        {
            get { return this._isLoyaltyTransaction; }
            set { this._isLoyaltyTransaction = value; }
        }

        private string _mediumOfExchangeCode;
        public string MediumOfExchangeCode
        {
            get { return this._mediumOfExchangeCode; }
            set { this._mediumOfExchangeCode = value; }
        }

        private string _merchantID;
        public string MerchantID
        {
            get { return this._merchantID; }
            set { this._merchantID = value; }
        }

        private string _messageFromHost;
        public string MessageFromHost
        {
            get { return this._messageFromHost; }
            set { this._messageFromHost = value; }
        }

        private string _messageID;
        public string MessageID
        {
            get { return this._messageID; }
            set { this._messageID = value; }
        }

        private string _nameOfCardScheme;
        public string NameOfCardScheme
        {
            get { return this._nameOfCardScheme; }
            set { this._nameOfCardScheme = value; }
        }

        private string _nameOfMerchant;
        public string NameOfMerchant
        {
            get { return this._nameOfMerchant; }
            set { this._nameOfMerchant = value; }
        }

        private string _primaryAccountNumber;
        public string PrimaryAccountNumber
        {
            get { return this._primaryAccountNumber; }
            set { this._primaryAccountNumber = value; }
        }

        private string _primaryAccountNumberSequence;
        public string PrimaryAccountNumberSequence
        {
            get { return this._primaryAccountNumberSequence; }
            set { this._primaryAccountNumberSequence = value; }
        }

        private string _receiptID;
        public string ReceiptID
        {
            get { return this._receiptID; }
            set { this._receiptID = value; }
        }

        private int _redeemedAmount;
        public int RedeemedAmount
        {
            get { return this._redeemedAmount; }
            set { this._redeemedAmount = value; }
        }

        private string _referenceReceipt;
        public string ReferenceReceipt
        {
            get { return this._referenceReceipt; }
            set { this._referenceReceipt = value; }
        }
        
        private string _terminalID;
        public string TerminalID
        {
            get { return this._terminalID; }
            set { this._terminalID = value; }
        }

        /// <summary>
        /// TotalAmount holds whatever value was assigned or mapped in. The class never computes it
        /// from Amount, AmountOfCash, AmountOfGratuity, DonationAmount or RedeemedAmount, so a
        /// caller that needs the values to agree must check them itself.
        /// </summary>
        private int _totalAmount;
        public int TotalAmount
        {
            get { return this._totalAmount; }
            set { this._totalAmount = value; }
        }

        /// <summary>
        /// A DateTime field, so before mapping it holds default(DateTime) instead of null, and a
        /// caller cannot tell an unset date from that value by a null test.
        /// </summary>
        private DateTime _transactionDate;
        public DateTime TransactionDate
        {
            get { return this._transactionDate; }
            set { this._transactionDate = value; }
        }

        private TransactionResponse _transactionResponse;
        public TransactionResponse TransactionResponse
        {
            get { return this._transactionResponse; }
            set { this._transactionResponse = value; }
        }

        private TransactionType _typeResponse;
        public TransactionType TypeResponse
        {
            get { return this._typeResponse; }
            set { this._typeResponse = value; }
        }
        
        /// <summary>
        /// For each property name in turn, the method reads that public property from the source's
        /// runtime type through Type.InvokeMember with GetProperty, and then writes the value into
        /// the same-named property on this through SetProperty. Name matching is exact and
        /// case-sensitive. The steps run in sequence with no catch, so if a lookup or assignment
        /// throws partway through, the properties already copied keep their new values and the rest
        /// keep their old ones.
        /// </summary>
        public void MapFromSource(object source)
        {
            // A null source returns at once and leaves every property as it was; no exception is
            // raised, so the caller cannot tell this case from a source whose values all matched
            // the current ones.
            if (source == null)
                return;
            // The inner call resolves the getter on source.GetType(), not on a declared type, so
            // any object with a matching public property works. For example, a source whose
            // AcquireAckCode returns a given string leaves that same string in
            // this.AcquireAckCode.
            GetType().InvokeMember("AcquireAckCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AcquireAckCode", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("AddressOfMerchant1", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AddressOfMerchant1", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("AddressOfMerchant2", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AddressOfMerchant2", BindingFlags.GetProperty, null, source, new object[] { }) });
            // Amounts are passed across boxed as object. A source whose Amount returns 1250 leaves
            // this.Amount at 1250, and later lines for the other amounts do not touch it.
            GetType().InvokeMember("Amount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("AmountOfCash", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AmountOfCash", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("AmountOfGratuity", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AmountOfGratuity", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ApplicationID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ApplicationID", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("AuthCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AuthCode", BindingFlags.GetProperty, null, source, new object[] { }) });
            // The getter's result is unboxed to CardVerificationMethod before it is handed to the
            // setter, so the source must return a value that unboxes to that enum. Otherwise the
            // cast throws InvalidCastException, and the properties copied above stay set while
            // those below are left unchanged.
            GetType().InvokeMember("CardVerificationMethod", BindingFlags.SetProperty, null, this, new object[] { (CardVerificationMethod)source.GetType().InvokeMember("CardVerificationMethod", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ChipCardFileName", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ChipCardFileName", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ChipCardPreferredName", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ChipCardPreferredName", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ConversionRate", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConversionRate", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ConversionRateExponent", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConversionRateExponent", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ConvertedAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedAmount", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("DateOfExpiration", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DateOfExpiration", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("DateOfStart", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DateOfStart", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("DiagnosticCodes", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DiagnosticCodes", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("DonationAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DonationAmount", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("GemsNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("GemsNumber", BindingFlags.GetProperty, null, source, new object[] { }) });
            // This line uses the same unboxing cast as the one for CardVerificationMethod, this
            // time to InputType; a source value that cannot be unboxed to InputType stops the copy
            // at this point.
            GetType().InvokeMember("InputType", BindingFlags.SetProperty, null, this, new object[] { (InputType)source.GetType().InvokeMember("InputType", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("IsConvertedTransaction", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("IsConvertedTransaction", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("MerchantID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MerchantID", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("MessageFromHost", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MessageFromHost", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("MessageID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MessageID", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("NameOfCardScheme", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("NameOfCardScheme", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("NameOfMerchant", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("NameOfMerchant", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ReceiptID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ReceiptID", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("RedeemedAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("RedeemedAmount", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ReferenceReceipt", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ReferenceReceipt", BindingFlags.GetProperty, null, source, new object[] { }) });
            // The lookup is for TerminalID with a capital D, so a source that exposes only
            // TerminalId (as the request interfaces spell it) makes this call throw.
            GetType().InvokeMember("TerminalID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalID", BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("TotalAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TotalAmount", BindingFlags.GetProperty, null, source, new object[] { }) });
            // The date is copied as the value the source returns; no time-zone or kind conversion
            // happens here.
            GetType().InvokeMember("TransactionDate", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TransactionDate", BindingFlags.GetProperty, null, source, new object[] { }) });
            // The value is cast to TransactionResponse before it is set, so a source whose
            // property has another type fails at this cast instead of at the setter.
            GetType().InvokeMember("TransactionResponse", BindingFlags.SetProperty, null, this, new object[] { (TransactionResponse)source.GetType().InvokeMember("TransactionResponse", BindingFlags.GetProperty, null, source, new object[] { }) });
            // This is the last step; reaching it means every earlier property was copied. The cast
            // requires a value that unboxes to TransactionType.
            GetType().InvokeMember("TypeResponse", BindingFlags.SetProperty, null, this, new object[] { (TransactionType)source.GetType().InvokeMember("TypeResponse", BindingFlags.GetProperty, null, source, new object[] { }) });
        }
    }

    /// <summary>
    /// A print payload contract: a text buffer, an array of Receipt, a status string and a terminal
    /// identifier. Unlike ITransactionOut, it does not require MapFromSource.
    /// </summary>
    public interface IPrintIn
    {
        string Buffer { get; set; }
        /// <summary>
        /// The holder stores the array reference it receives, and PrintIn never allocates one, so
        /// Receipts stays null until something assigns it.
        /// </summary>
        Receipt[] Receipts { get; set; }
        string Status { get; set; }
        string TerminalId { get; set; }
    }

    /// <summary>
    /// A plain holder for IPrintIn with field-backed properties and no checks. Its MapFromSource is
    /// a class member only, so code that holds an IPrintIn must cast to PrintIn to call it.
    /// </summary>
    public class PrintIn : IPrintIn
    {
        private string _buffer;
        public string Buffer
        {
            get { return this._buffer; }
            set { this._buffer = value; }
        }

        private Receipt[] _receipts;
        public Receipt[] Receipts
        {
            get { return this._receipts; }
            set { this._receipts = value; }
        }

        private string _status;
        public string Status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        private string _terminalId;
        public string TerminalId
        {
            get { return this._terminalId; }
            set { this._terminalId = value; }
        }

        /// <summary>
        /// The method works like TransactionOut.MapFromSource, copying by exact, case-sensitive
        /// property name through reflection. It reads three properties from the source: Buffer,
        /// Status and TerminalId.
        /// </summary>
        public void MapFromSource(object source)
        {
            // A null source leaves all four properties unchanged and raises no exception.
            if (source == null)
                return;
            // Buffer is copied first, so if the source lacks a Buffer property the call throws
            // before Status or TerminalId are touched.
            GetType().InvokeMember("Buffer", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Buffer", BindingFlags.GetProperty, null, source, new object[] { }) });

            // Receipts has no copy step, so after mapping it keeps whatever array this instance
            // already held, which is null on a fresh PrintIn.
            GetType().InvokeMember("Status", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Status", BindingFlags.GetProperty, null, source, new object[] { }) });
            // The lookup uses TerminalId with a lower-case d, the reverse of the TerminalID that
            // TransactionOut reads, so one source type cannot satisfy both methods through a
            // single property.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] { }) });
        }
    }
}
