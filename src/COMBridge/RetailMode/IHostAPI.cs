/*
 * Defines the shared vocabulary and data holders the till side uses with the terminal bridge:
 * enums name message kinds, print steps, status kinds, input methods and transaction kinds, and
 * interfaces describe request and result messages. TransactionOut and PrintIn (merged into their
 * own files) are plain field-backed property holders with no validation. Their only logic is MapFromSource, which
 * copies same-named properties from an object of any type by reflection. In the flow the code
 * supports, a caller creates a holder and then calls MapFromSource with another object, after
 * which the holder carries that object's values. No state is shared between instances, and the
 * copy only runs one way, from the source into this.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ZENRIVAN.Terminal.Link.Bridge.COM;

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

}
