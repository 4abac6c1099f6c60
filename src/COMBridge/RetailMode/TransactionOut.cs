/*
 * Holds the outcome of one card transaction as plain read/write properties and fills them by name
 * from another object. MapFromSource is the only logic. For each property, in a fixed order, it
 * reads the property of the same name from the source through reflection and writes that value
 * into this instance through reflection. The source's type is never checked, so any object whose
 * properties carry these names and compatible types can be mapped. Nothing is shared between
 * instances.
 */
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
	using System;
	using System.Reflection;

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
}
