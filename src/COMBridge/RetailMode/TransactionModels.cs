/*
 * Holds the data for one card payment exchange in plain property bags: a transaction request with
 * a nested block of four amounts and texts, receipt and signature details, a voice referral
 * record, login details, a terminal id, and serial or TCP port settings. Each class pairs private
 * backing fields with public get/set properties and offers MapFromSource, which copies values in
 * from an object of any type whose public properties have the same names. The copy runs through
 * reflection one property at a time in a fixed order, so the source needs matching readable
 * properties but no shared interface or base class. TransactionIn is the only class that nests
 * another, and it fills its ValueIn by passing the source's own ValueIn to ValueIn.MapFromSource.
 * Every class carries its own TerminalId, copied like any other property.
 */
using System;
using System.Reflection;
using ZENRIVAN.Terminal.Link.Bridge;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    /// <summary>
    /// Request data bound for the terminal: text fields, the request type and a nested ValueIn. A
    /// new instance has null strings, a null ValueIn and the zero value of TransactionType, so code
    /// that skips a setter reads those values rather than getting an error.
    /// </summary>
    public class TransactionIn : ITransactionIn
    {
        /// <summary>
        /// Backing fields for the properties below; every string property of a fresh request reads
        /// null until it is set or mapped.
        /// </summary>
        private string _currency = null;
        private string _ePosNumber = null;
        private string _note = null;
        private string _transactionID = null;
        /// <summary>
        /// default(TransactionType) is the enum's zero value, which the language allows even if no
        /// named member of TransactionType equals zero.
        /// </summary>
        private TransactionType _typeRequest = default(TransactionType);
        /// <summary>
        /// Starts null; MapFromSource creates an instance on demand, and the setter accepts null
        /// again afterwards.
        /// </summary>
        private ValueIn _valueIn = null;
        private string _terminalId = null;

        /// <summary>
        /// Stored exactly as set, with no check on length or code format.
        /// </summary>
        public string Currency
        {
            get {
                return _currency;
            }
            set {
                _currency = value;                
            }
        }

        public string EPosNumber
        {
            get {
                return _ePosNumber;
            }
            set {
                _ePosNumber = value;                
            }
        }

        public string Note
        {
            get {
                return _note;
            }
            set {
                _note = value;                
            }
        }

        /// <summary>
        /// Held as a string and copied as given; nothing in this class checks it for uniqueness or
        /// format.
        /// </summary>
        public string TransactionID
        {
            get {
                return _transactionID;
            }
            set {
                _transactionID = value;                
            }
        }

        /// <summary>
        /// Holds whatever TransactionType value is set, including values outside the enum's named
        /// members, since enums in C# are not range-checked.
        /// </summary>
        public TransactionType TypeRequest
        {
            get {
                return _typeRequest;
            }
            set {
                _typeRequest = value;                
            }
        }

        /// <summary>
        /// Returns the stored object itself, so changes made through the returned reference show up
        /// in this request, and MapFromSource later writes into that same object.
        /// </summary>
        public ValueIn ValueIn
        {
            get {
                return _valueIn;
            }
            set {
                _valueIn = value;                
            }
        }

        /// <summary>
        /// Independent of ValueIn.TerminalId; setting one does not change the other.
        /// </summary>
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
        /// Maps data from a source object to the TransactionIn
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source is a no-op: nothing is cleared, so every property keeps what it held
            // before the call.
            if (source == null)
            {
                return;
            }

            // Each line reads a public property from the source by name through reflection and
            // writes the result to the same-named property here. The lookup is case-sensitive and
            // happens at run time, so a source lacking the name makes InvokeMember throw;
            // properties copied on earlier lines stay copied and later lines never run, leaving
            // the object partly updated.
            GetType().InvokeMember("Currency", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Currency", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("EPosNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("EPosNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Note", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Note", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("TransactionID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TransactionID", BindingFlags.GetProperty, null, source, new object[] {}) });
            // The explicit cast unboxes the source value as TransactionType before it is set, so a
            // source whose TypeRequest comes back null, or as a value that cannot unbox to this
            // enum, throws here after Currency through TransactionID have already been copied.
            GetType().InvokeMember("TypeRequest", BindingFlags.SetProperty, null, this, new object[] { ((TransactionType) source.GetType().InvokeMember("TypeRequest", BindingFlags.GetProperty, null, source, new object[] {}))});
            // Creating the nested object first gives the nested copy a target; an existing ValueIn
            // is kept and overwritten in place rather than replaced, so anything else holding that
            // reference sees the new values.
            if (ValueIn == null)
            {
                ValueIn = new ValueIn();
            }
            // The source's own ValueIn is passed down, not stored: its values are copied property
            // by property into this ValueIn. If that nested source is null, ValueIn.MapFromSource
            // returns at once, leaving a freshly created empty ValueIn, or the old values of an
            // existing one, rather than null.
            ValueIn.MapFromSource(source.GetType().InvokeMember("ValueIn", BindingFlags.GetProperty, null, source, new object[] {}));
            // TerminalId is copied last, after the nested copy, so an exception inside the nested
            // copy leaves this TerminalId untouched. The nested ValueIn gets its TerminalId from
            // the source's nested object, so the two may differ.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }

    /// <summary>
    /// Block of four integer amounts, each paired with a text, plus a terminal id. The numbered
    /// pairs are independent: nothing here checks that a text goes with a non-zero amount or that
    /// the amounts relate to each other.
    /// </summary>
    public class ValueIn : IValueIn
    {
        /// <summary>
        /// Integer fields start at 0 and text fields at null; a ValueIn created by
        /// TransactionIn.MapFromSource keeps these values when the source has no nested block to
        /// copy from.
        /// </summary>
        private int _value1 = default(int);
        private string _value1Info = null;
        private int _value2 = default(int);
        private string _value2Info = null;
        private int _value3 = default(int);
        private string _value3Info = null;
        private int _value4 = default(int);
        private string _value4Info = null;
        private string _terminalId = null;

        public int Value1
        {
            get {
                return _value1;
            }
            set {
                _value1 = value;                
            }
        }

        public string Value1Info
        {
            get {
                return _value1Info;
            }
            set {
                _value1Info = value;                
            }
        }

        public int Value2
        {
            get {
                return _value2;
            }
            set {
                _value2 = value;                
            }
        }

        public string Value2Info
        {
            get {
                return _value2Info;
            }
            set {
                _value2Info = value;                
            }
        }

        public int Value3
        {
            get {
                return _value3;
            }
            set {
                _value3 = value;                
            }
        }

        public string Value3Info
        {
            get {
                return _value3Info;
            }
            set {
                _value3Info = value;                
            }
        }

        public int Value4
        {
            get {
                return _value4;
            }
            set {
                _value4 = value;                
            }
        }

        public string Value4Info
        {
            get {
                return _value4Info;
            }
            set {
                _value4Info = value;                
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
        /// Maps data from a source object to the ValueIn
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // Returning on null lets TransactionIn.MapFromSource pass a missing nested block
            // straight through without checking it first.
            if (source == null)
            {
                return;
            }

            // Copies the pairs in order Value1 to Value4, amount before text. Each amount is
            // handed over as the boxed value the source returned, with no cast, so the reflection
            // binder has to match it to the int setter; a value it cannot match throws at that
            // line.
            GetType().InvokeMember("Value1", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value1", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value1Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value1Info", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value2", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value2", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value2Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value2Info", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value3", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value3", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value3Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value3Info", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value4", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value4", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Value4Info", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Value4Info", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Read from the nested source object itself, so it can differ from the TerminalId the
            // enclosing TransactionIn copies from the outer source.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }

    /// <summary>
    /// Receipt and signature data for one transaction: card and account fields, merchant name and
    /// two address lines, several integer amounts, currency conversion values, converted and
    /// loyalty flags, the input type, the verification method, and the transaction type and date.
    /// It only stores values; no property is derived from another, so TotalAmount is not computed
    /// from Amount, AmountOfCash, AmountOfGratuity or DonationAmount here.
    /// </summary>
    public class SignatureDetails : ISignatureDetails
    {
        private string _accountNumber = null;
        private string _accountSequenceNumber = null;
        private string _acquireAckCode = null;
        private string _address1OfMerchant = null;
        private string _address2OfMerchant = null;
        /// <summary>
        /// Amount fields are plain ints starting at 0; this class does no arithmetic on them and no
        /// range check, so negative values are kept as given.
        /// </summary>
        private int _amount = default(int);
        private int _amountOfCash = default(int);
        private int _amountOfGratuity = default(int);
        private string _applicationID = null;
        private string _authCode = null;
        /// <summary>
        /// Enum fields start at their zero value, which need not be a named member of
        /// CardVerificationMethod, InputType or TransactionType.
        /// </summary>
        private CardVerificationMethod _cardVerificationMethod = default(CardVerificationMethod);
        private string _chipCardFileName = null;
        private string _chipCardPreferredName = null;
        /// <summary>
        /// Rate, both exponents and the converted amount are stored as given; nothing in this class
        /// combines a rate with its exponent or checks the result against ConvertedAmount.
        /// </summary>
        private decimal _conversionRate = default(decimal);
        private decimal _conversionRateExponent = default(decimal);
        private int _convertedAmount = default(int);
        private decimal _convertedAmountExponent = default(decimal);
        private string _convertedMediumOfExchangeCode = null;
        /// <summary>
        /// Start and expiry dates are held as strings with no parsing or format check, unlike
        /// TransactionDate, which is a DateTime.
        /// </summary>
        private string _dateOfExpiration = null;
        private string _dateOfStart = null;
        private int _donationAmount = default(int);
        private string _gemsNumber = null;
        private InputType _inputType = default(InputType);
        /// <summary>
        /// Both flags start false, so a fresh instance reads as neither converted nor loyalty until
        /// set or mapped.
        /// </summary>
        private bool _isConvertedTransaction = default(bool);
        private bool _isLoyaltyTransaction = default(bool);
        private string _mediumOfExchangeCode = null;
        private string _merchantID = null;
        private string _message = null;
        private string _nameOfMerchant = null;
        private string _primaryAccountNumber = null;
        private string _primaryAccountNumberSequence = null;
        private string _receiptID = null;
        private int _redeemedAmount = default(int);
        private string _referenceReceipt = null;
        private int _totalAmount = default(int);
        /// <summary>
        /// default(DateTime) is DateTime.MinValue, so an unset or unmapped TransactionDate reads as
        /// that value rather than null.
        /// </summary>
        private DateTime _transactionDate = default(DateTime);
        private TransactionType _type = default(TransactionType);
        private string _terminalId = null;

        public string AccountNumber
        {
            get {
                return _accountNumber;
            }
            set {
                _accountNumber = value;                
            }
        }

        public string AccountSequenceNumber
        {
            get {
                return _accountSequenceNumber;
            }
            set {
                _accountSequenceNumber = value;                
            }
        }

        public string AcquireAckCode
        {
            get {
                return _acquireAckCode;
            }
            set {
                _acquireAckCode = value;                
            }
        }

        public string Address1OfMerchant
        {
            get {
                return _address1OfMerchant;
            }
            set {
                _address1OfMerchant = value;                
            }
        }

        public string Address2OfMerchant
        {
            get {
                return _address2OfMerchant;
            }
            set {
                _address2OfMerchant = value;                
            }
        }

        public int Amount
        {
            get {
                return _amount;
            }
            set {
                _amount = value;                
            }
        }

        public int AmountOfCash
        {
            get {
                return _amountOfCash;
            }
            set {
                _amountOfCash = value;                
            }
        }

        public int AmountOfGratuity
        {
            get {
                return _amountOfGratuity;
            }
            set {
                _amountOfGratuity = value;                
            }
        }

        public string ApplicationID
        {
            get {
                return _applicationID;
            }
            set {
                _applicationID = value;                
            }
        }

        public string AuthCode
        {
            get {
                return _authCode;
            }
            set {
                _authCode = value;                
            }
        }

        public CardVerificationMethod CardVerificationMethod
        {
            get {
                return _cardVerificationMethod;
            }
            set {
                _cardVerificationMethod = value;                
            }
        }

        public string ChipCardFileName
        {
            get {
                return _chipCardFileName;
            }
            set {
                _chipCardFileName = value;                
            }
        }

        public string ChipCardPreferredName
        {
            get {
                return _chipCardPreferredName;
            }
            set {
                _chipCardPreferredName = value;                
            }
        }

        public decimal ConversionRate
        {
            get {
                return _conversionRate;
            }
            set {
                _conversionRate = value;                
            }
        }

        public decimal ConversionRateExponent
        {
            get {
                return _conversionRateExponent;
            }
            set {
                _conversionRateExponent = value;                
            }
        }

        public int ConvertedAmount
        {
            get {
                return _convertedAmount;
            }
            set {
                _convertedAmount = value;                
            }
        }

        public decimal ConvertedAmountExponent
        {
            get {
                return _convertedAmountExponent;
            }
            set {
                _convertedAmountExponent = value;                
            }
        }

        public string ConvertedMediumOfExchangeCode
        {
            get {
                return _convertedMediumOfExchangeCode;
            }
            set {
                _convertedMediumOfExchangeCode = value;                
            }
        }

        public string DateOfExpiration
        {
            get {
                return _dateOfExpiration;
            }
            set {
                _dateOfExpiration = value;                
            }
        }

        public string DateOfStart
        {
            get {
                return _dateOfStart;
            }
            set {
                _dateOfStart = value;                
            }
        }

        public int DonationAmount
        {
            get {
                return _donationAmount;
            }
            set {
                _donationAmount = value;                
            }
        }

        public string GemsNumber
        {
            get {
                return _gemsNumber;
            }
            set {
                _gemsNumber = value;                
            }
        }

        public InputType InputType
        {
            get {
                return _inputType;
            }
            set {
                _inputType = value;                
            }
        }

        public bool IsConvertedTransaction
        {
            get {
                return _isConvertedTransaction;
            }
            set {
                _isConvertedTransaction = value;                
            }
        }

        public bool IsLoyaltyTransaction
        {
            get {
                return _isLoyaltyTransaction;
            }
            set {
                _isLoyaltyTransaction = value;                
            }
        }

        public string MediumOfExchangeCode
        {
            get {
                return _mediumOfExchangeCode;
            }
            set {
                _mediumOfExchangeCode = value;                
            }
        }

        public string MerchantID
        {
            get {
                return _merchantID;
            }
            set {
                _merchantID = value;                
            }
        }

        public string Message
        {
            get {
                return _message;
            }
            set {
                _message = value;                
            }
        }

        public string NameOfMerchant
        {
            get {
                return _nameOfMerchant;
            }
            set {
                _nameOfMerchant = value;                
            }
        }

        public string PrimaryAccountNumber
        {
            get {
                return _primaryAccountNumber;
            }
            set {
                _primaryAccountNumber = value;                
            }
        }

        public string PrimaryAccountNumberSequence
        {
            get {
                return _primaryAccountNumberSequence;
            }
            set {
                _primaryAccountNumberSequence = value;                
            }
        }

        public string ReceiptID
        {
            get {
                return _receiptID;
            }
            set {
                _receiptID = value;                
            }
        }

        public int RedeemedAmount
        {
            get {
                return _redeemedAmount;
            }
            set {
                _redeemedAmount = value;                
            }
        }

        public string ReferenceReceipt
        {
            get {
                return _referenceReceipt;
            }
            set {
                _referenceReceipt = value;                
            }
        }

        public int TotalAmount
        {
            get {
                return _totalAmount;
            }
            set {
                _totalAmount = value;                
            }
        }

        public DateTime TransactionDate
        {
            get {
                return _transactionDate;
            }
            set {
                _transactionDate = value;                
            }
        }

        public TransactionType Type
        {
            get {
                return _type;
            }
            set {
                _type = value;                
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
        /// Maps data from a source object to the SignatureDetails
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source leaves every property unchanged.
            if (source == null)
            {
                return;
            }

            // Properties are copied one per line in alphabetical order with TerminalId last; the
            // order matters only on failure, since a missing or mismatched property stops the copy
            // with earlier properties updated and later ones as they were.
            GetType().InvokeMember("AccountNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AccountNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("AccountSequenceNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AccountSequenceNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("AcquireAckCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AcquireAckCode", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Address1OfMerchant", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Address1OfMerchant", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Address2OfMerchant", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Address2OfMerchant", BindingFlags.GetProperty, null, source, new object[] {}) });
            // The amounts are passed on as the boxed values the source returns, with no cast, so
            // the reflection binder must be able to match each to its int setter.
            GetType().InvokeMember("Amount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("AmountOfCash", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AmountOfCash", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("AmountOfGratuity", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AmountOfGratuity", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ApplicationID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ApplicationID", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("AuthCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AuthCode", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Enum properties are the only ones cast explicitly: the boxed source value is unboxed
            // as CardVerificationMethod before being set, so a null here throws even though the
            // string properties above accept null.
            GetType().InvokeMember("CardVerificationMethod", BindingFlags.SetProperty, null, this, new object[] { ((CardVerificationMethod) source.GetType().InvokeMember("CardVerificationMethod", BindingFlags.GetProperty, null, source, new object[] {}))});
            GetType().InvokeMember("ChipCardFileName", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ChipCardFileName", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ChipCardPreferredName", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ChipCardPreferredName", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Rate, exponents and converted amount are copied as separate values; no check here
            // ties ConvertedAmount to Amount through the rate.
            GetType().InvokeMember("ConversionRate", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConversionRate", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ConversionRateExponent", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConversionRateExponent", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ConvertedAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedAmount", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("DateOfExpiration", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DateOfExpiration", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("DateOfStart", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DateOfStart", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("DonationAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DonationAmount", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("GemsNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("GemsNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Same unboxing cast as for CardVerificationMethod, here for InputType.
            GetType().InvokeMember("InputType", BindingFlags.SetProperty, null, this, new object[] { ((InputType) source.GetType().InvokeMember("InputType", BindingFlags.GetProperty, null, source, new object[] {}))});
            // The boolean flags are copied without a cast, like the amounts, so the source's
            // values go straight to the binder.
            GetType().InvokeMember("IsConvertedTransaction", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("IsConvertedTransaction", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("MerchantID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MerchantID", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Message", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Message", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("NameOfMerchant", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("NameOfMerchant", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ReceiptID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ReceiptID", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("RedeemedAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("RedeemedAmount", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ReferenceReceipt", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ReferenceReceipt", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("TotalAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TotalAmount", BindingFlags.GetProperty, null, source, new object[] {}) });
            // TransactionDate arrives as a boxed DateTime and is set unchanged, keeping the Kind
            // and time of day the source carried.
            GetType().InvokeMember("TransactionDate", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TransactionDate", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Unboxed as TransactionType like the other two enum properties; the source property
            // must be named Type, not TypeRequest as in TransactionIn.
            GetType().InvokeMember("Type", BindingFlags.SetProperty, null, this, new object[] { ((TransactionType) source.GetType().InvokeMember("Type", BindingFlags.GetProperty, null, source, new object[] {}))});
            // Comes last here as in the other classes, so it is only updated once every other
            // property has copied without error.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }

    /// <summary>
    /// Details for a voice referral: merchant id, a message text and a phone number, plus the
    /// terminal id. The phone number is a plain string with no format check.
    /// </summary>
    public class VoiceServiceDetails : IVoiceServiceDetails
    {
        private string _merchantID = null;
        private string _message = null;
        private string _phoneNumber = null;
        private string _terminalId = null;

        public string MerchantID
        {
            get {
                return _merchantID;
            }
            set {
                _merchantID = value;                
            }
        }

        public string Message
        {
            get {
                return _message;
            }
            set {
                _message = value;                
            }
        }

        public string PhoneNumber
        {
            get {
                return _phoneNumber;
            }
            set {
                _phoneNumber = value;                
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
        /// Maps data from a source object to the VoiceServiceDetails
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source leaves all four properties as they were.
            if (source == null)
            {
                return;
            }

            // All four properties are strings, so the source values need no cast; a null value
            // from the source is stored as null.
            GetType().InvokeMember("MerchantID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MerchantID", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Message", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Message", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("PhoneNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PhoneNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }

    /// <summary>
    /// Login data for the terminal link: user name, password and serial number, with the terminal
    /// id. Values are held as plain strings and copied as given; nothing here trims or validates
    /// them.
    /// </summary>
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

    /// <summary>
    /// Carries only a terminal id. Because MapFromSource reads TerminalId by name, any other class
    /// in this file can serve as its source, since each has a readable TerminalId.
    /// </summary>
    public class TerminalConfiguration : ITerminalConfiguration
    {
        private string _terminalId = null;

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
        /// Maps data from a source object to the TerminalConfiguration
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source leaves TerminalId unchanged rather than clearing it.
            if (source == null)
            {
                return;
            }

            // With a SignatureDetails source whose TerminalId is T1, this line sets TerminalId to
            // T1 and reads nothing else from it.
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }

    /// <summary>
    /// Serial link settings: the port is held as a string and stored as given, with no check on its
    /// form.
    /// </summary>
    public class SerialPortConfiguration : ISerialPortConfiguration
    {
        private string _port = null;
        private string _terminalId = null;

        public string Port
        {
            get {
                return _port;
            }
            set {
                _port = value;                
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
        /// Maps data from a source object to the SerialPortConfiguration
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source is a no-op, as in the other classes.
            if (source == null)
            {
                return;
            }

            // Port is copied before TerminalId; because the value goes to a string setter, a
            // source whose Port is an int, such as a TCPPortConfiguration, does not match and this
            // line throws instead of turning the number into text.
            GetType().InvokeMember("Port", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Port", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }

    /// <summary>
    /// TCP link settings: the port is an int starting at 0, and nothing here checks it against the
    /// 0 to 65535 range of TCP ports.
    /// </summary>
    public class TCPPortConfiguration : ITCPPortConfiguration
    {
        private int _port = default(int);
        private string _terminalId = null;

        public int Port
        {
            get {
                return _port;
            }
            set {
                _port = value;                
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
        /// Maps data from a source object to the TCPPortConfiguration
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source leaves Port and TerminalId as they were.
            if (source == null)
            {
                return;
            }

            // Port goes to an int setter, so a SerialPortConfiguration, whose Port is a string,
            // cannot serve as the source; from another TCPPortConfiguration with Port 8080 and
            // TerminalId T1, both values are copied across unchanged.
            GetType().InvokeMember("Port", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Port", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }

}
