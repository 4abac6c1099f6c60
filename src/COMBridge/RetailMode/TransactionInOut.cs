/*
 * Holds every value for one card transaction as plain get/set properties over private fields, and
 * fills them all in one call from any object that has properties with the same names.
 * MapFromSource reads each property from the source by name through reflection on the source's
 * runtime type. It then writes the value through this instance's own property setter, so the
 * source needs no type or interface in common with this class. Nothing is checked, converted or
 * combined on the way: strings, amounts, rates and dates arrive exactly as the source returned
 * them. Only the five enum-typed values are unboxed to their enum types first.
 */
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    using System;

    /// <summary>
    /// A new instance has every amount at 0, every string null, every flag false, every enum at its
    /// zero value and TransactionDate at DateTime.MinValue. These values stay until a setter or
    /// MapFromSource overwrites them. No property checks ranges or links between values, so
    /// TotalAmount is never recomputed from Amount, AmountOfCash, AmountOfGratuity or
    /// DonationAmount, and any int, including a negative one, is kept.
    /// </summary>
    public class TransactionInOut : ITransactionInOut
    {
        #region Implementation of ITransactionInOut

        /// <summary>
        /// Each field backs exactly one public property of the matching name and nothing else
        /// touches it. MapFromSource always goes through the properties, so any logic later added
        /// to a setter also runs during mapping.
        /// </summary>
        private string _acquireAckCode;
        private string _addressOfMerchant1;
        private string _addressOfMerchant2;
        /// <summary>
        /// Amounts are plain ints with no scale attached here; whatever unit the source uses is
        /// kept unchanged, and MediumOfExchangeCode is a separate string that nothing ties to these
        /// values.
        /// </summary>
        private int _amount;
        private int _amountOfCash;
        private int _amountOfGratuity;
        private string _applicationID;
        private string _authCode;
        private CardVerificationMethod _cardVerificationMethod;
        private string _chipCardFileName;
        private string _chipCardPreferredName;
        /// <summary>
        /// ConversionRate and ConversionRateExponent are two independent decimals, and the class
        /// never applies the exponent. A rate of 12345 with an exponent of 4 stays 12345 here, and
        /// any scaling is left to whoever reads both values.
        /// </summary>
        private decimal _conversionRate;
        private decimal _conversionRateExponent;
        /// <summary>
        /// ConvertedAmount and its exponent are kept even when IsConvertedTransaction is false;
        /// nothing links the flag to the converted values.
        /// </summary>
        private int _convertedAmount;
        private decimal _convertedAmountExponent;
        private string _convertedMediumOfExchangeCode;
        /// <summary>
        /// The start and expiry dates stay strings exactly as supplied, with no parsing or format
        /// check, unlike TransactionDate, which is a DateTime.
        /// </summary>
        private string _dateOfExpiration;
        private string _dateOfStart;
        private int _donationAmount;
        private string _gemsNumber;
        private InputType _inputType;
        private bool _isConvertedTransaction;
        private bool _isLoyaltyTransaction;
        private string _mediumOfExchangeCode;
        /// <summary>
        /// Merchant name, address lines and identifiers are separate strings copied one by one;
        /// none is built from another.
        /// </summary>
        private string _merchantID;
        private string _messageFromHost;
        private string _nameOfCardScheme;
        private string _nameOfMerchant;
        private string _note;
        /// <summary>
        /// The account number and its sequence are held as strings exactly as copied; this class
        /// neither formats, shortens nor hides them, so readers see the value the source returned.
        /// </summary>
        private string _primaryAccountNumber;
        private string _primaryAccountNumberSequence;
        /// <summary>
        /// ReceiptID and ReferenceReceipt are independent strings; nothing checks that the
        /// referenced receipt exists or matches.
        /// </summary>
        private string _receiptID;
        private int _redeemedAmount;
        private string _referenceReceipt;
        private string _terminalID;
        private int _totalAmount;
        private DateTime _transactionDate;
        private string _transactionID;
        private TransactionResponse _transactionResponse;
        /// <summary>
        /// TypeRequest and TypeResponse share the TransactionType enum but are separate fields, so
        /// the type sent and the type reported back can differ and are copied independently.
        /// </summary>
        private TransactionType _typeRequest;
        private TransactionType _typeResponse;
        /// <summary>
        /// Value1 to Value4 are four int slots, each paired with a string of the same number plus
        /// Info; the class gives them no meaning and copies each pair side by side.
        /// </summary>
        private int _value1;
        private string _value1Info;
        private int _value2;
        private string _value2Info;
        private int _value3;
        private string _value3Info;
        private int _value4;
        private string _value4Info;

        /// <summary>
        /// All properties below are bare pass-throughs to their fields, with no validation, change
        /// notification or side effects; reading one returns exactly what was last set.
        /// </summary>
        public string AcquireAckCode
        {
            get { return _acquireAckCode; }
            set { _acquireAckCode = value; }
        }

        public string AddressOfMerchant1
        {
            get { return _addressOfMerchant1; }
            set { _addressOfMerchant1 = value; }
        }

        public string AddressOfMerchant2
        {
            get { return _addressOfMerchant2; }
            set { _addressOfMerchant2 = value; }
        }

        public int Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public int AmountOfCash
        {
            get { return _amountOfCash; }
            set { _amountOfCash = value; }
        }

        public int AmountOfGratuity
        {
            get { return _amountOfGratuity; }
            set { _amountOfGratuity = value; }
        }

        public string ApplicationID
        {
            get { return _applicationID; }
            set { _applicationID = value; }
        }

        public string AuthCode
        {
            get { return _authCode; }
            set { _authCode = value; }
        }

        public CardVerificationMethod CardVerificationMethod
        {
            get { return _cardVerificationMethod; }
            set { _cardVerificationMethod = value; }
        }

        public string ChipCardFileName
        {
            get { return _chipCardFileName; }
            set { _chipCardFileName = value; }
        }

        public string ChipCardPreferredName
        {
            get { return _chipCardPreferredName; }
            set { _chipCardPreferredName = value; }
        }

        public decimal ConversionRate
        {
            get { return _conversionRate; }
            set { _conversionRate = value; }
        }

        public decimal ConversionRateExponent
        {
            get { return _conversionRateExponent; }
            set { _conversionRateExponent = value; }
        }

        public int ConvertedAmount
        {
            get { return _convertedAmount; }
            set { _convertedAmount = value; }
        }

        public decimal ConvertedAmountExponent
        {
            get { return _convertedAmountExponent; }
            set { _convertedAmountExponent = value; }
        }

        public string ConvertedMediumOfExchangeCode
        {
            get { return _convertedMediumOfExchangeCode; }
            set { _convertedMediumOfExchangeCode = value; }
        }

        public string DateOfExpiration
        {
            get { return _dateOfExpiration; }
            set { _dateOfExpiration = value; }
        }

        public string DateOfStart
        {
            get { return _dateOfStart; }
            set { _dateOfStart = value; }
        }

        public int DonationAmount
        {
            get { return _donationAmount; }
            set { _donationAmount = value; }
        }

        public string GemsNumber
        {
            get { return _gemsNumber; }
            set { _gemsNumber = value; }
        }

        /// <summary>
        /// Like every enum property here, it reads as the enum's zero value until set, whether or
        /// not that value is a named member.
        /// </summary>
        public InputType InputType
        {
            get { return _inputType; }
            set { _inputType = value; }
        }

        public bool IsConvertedTransaction
        {
            get { return _isConvertedTransaction; }
            set { _isConvertedTransaction = value; }
        }

        public bool IsLoyaltyTransaction
        {
            get { return _isLoyaltyTransaction; }
            set { _isLoyaltyTransaction = value; }
        }

        public string MediumOfExchangeCode
        {
            get { return _mediumOfExchangeCode; }
            set { _mediumOfExchangeCode = value; }
        }

        public string MerchantID
        {
            get { return _merchantID; }
            set { _merchantID = value; }
        }

        public string MessageFromHost
        {
            get { return _messageFromHost; }
            set { _messageFromHost = value; }
        }

        public string NameOfCardScheme
        {
            get { return _nameOfCardScheme; }
            set { _nameOfCardScheme = value; }
        }

        public string NameOfMerchant
        {
            get { return _nameOfMerchant; }
            set { _nameOfMerchant = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public string PrimaryAccountNumber
        {
            get { return _primaryAccountNumber; }
            set { _primaryAccountNumber = value; }
        }

        public string PrimaryAccountNumberSequence
        {
            get { return _primaryAccountNumberSequence; }
            set { _primaryAccountNumberSequence = value; }
        }

        public string ReceiptID
        {
            get { return _receiptID; }
            set { _receiptID = value; }
        }

        public int RedeemedAmount
        {
            get { return _redeemedAmount; }
            set { _redeemedAmount = value; }
        }

        public string ReferenceReceipt
        {
            get { return _referenceReceipt; }
            set { _referenceReceipt = value; }
        }

        public string TerminalID
        {
            get { return _terminalID; }
            set { _terminalID = value; }
        }

        public int TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        /// <summary>
        /// Holds whatever DateTime the source returned, including its Kind, with no conversion
        /// between local and universal time.
        /// </summary>
        public DateTime TransactionDate
        {
            get { return _transactionDate; }
            set { _transactionDate = value; }
        }

        public string TransactionID
        {
            get { return _transactionID; }
            set { _transactionID = value; }
        }

        public TransactionResponse TransactionResponse
        {
            get { return _transactionResponse; }
            set { _transactionResponse = value; }
        }

        public TransactionType TypeRequest
        {
            get { return _typeRequest; }
            set { _typeRequest = value; }
        }

        public TransactionType TypeResponse
        {
            get { return _typeResponse; }
            set { _typeResponse = value; }
        }

        /// <summary>
        /// Value1 through Value4Info follow the same plain pattern; their content is defined only
        /// by whoever sets them.
        /// </summary>
        public int Value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }

        public string Value1Info
        {
            get { return _value1Info; }
            set { _value1Info = value; }
        }

        public int Value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }

        public string Value2Info
        {
            get { return _value2Info; }
            set { _value2Info = value; }
        }

        public int Value3
        {
            get { return _value3; }
            set { _value3 = value; }
        }

        public string Value3Info
        {
            get { return _value3Info; }
            set { _value3Info = value; }
        }

        public int Value4
        {
            get { return _value4; }
            set { _value4 = value; }
        }

        public string Value4Info
        {
            get { return _value4Info; }
            set { _value4Info = value; }
        }

        /// <summary>
        /// Overwrites every property of this instance with the matching property of source, in the
        /// fixed order below, and returns nothing. Each step calls Type.InvokeMember with
        /// GetProperty on the source's runtime type, so any object whose runtime type exposes
        /// readable properties with these names works. It then calls InvokeMember with SetProperty
        /// on this instance to store the result. Because lookup happens by name at run time,
        /// renaming a property here or on the source still compiles but fails only when mapping
        /// runs.
        /// </summary>
        public void MapFromSource(object source)
        {
            // A null source returns at once and leaves every property as it was; the caller gets
            // no signal that nothing was copied.
            if (source == null)
            {
                return;
            }

            // Each statement reads one value as an object and passes it in a one-element argument
            // array to the setter. If the source lacks the property, InvokeMember throws and the
            // method stops there. Properties copied before that point keep their new values and
            // the rest keep their old ones, so a failure leaves a mix.
            GetType().InvokeMember("AcquireAckCode", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("AcquireAckCode", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("AddressOfMerchant1", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("AddressOfMerchant1", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("AddressOfMerchant2", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("AddressOfMerchant2", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Amount and the other int values come back boxed from the getter and go to the setter
            // as objects, so the source's value must be one the int setter accepts; this code adds
            // no conversion.
            GetType().InvokeMember("Amount", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Amount", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("AmountOfCash", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("AmountOfCash", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("AmountOfGratuity", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("AmountOfGratuity", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("ApplicationID", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ApplicationID", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // The returned object is unboxed to CardVerificationMethod before it is passed on. The
            // cast throws if the source returns null or a value that cannot be unboxed to that
            // enum, and the same holds for the other enum casts below.
            GetType().InvokeMember("CardVerificationMethod", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { (CardVerificationMethod)source.GetType().InvokeMember("CardVerificationMethod", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("ChipCardFileName", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ChipCardFileName", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("ChipCardPreferredName", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ChipCardPreferredName", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Decimal values travel boxed and uncast, so the source's value must be one the
            // decimal setter accepts; this code performs no conversion of its own.
            GetType().InvokeMember("ConversionRate", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ConversionRate", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("ConversionRateExponent", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ConversionRateExponent", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("ConvertedAmount", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ConvertedAmount", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("ConvertedAmountExponent", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ConvertedAmountExponent", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("ConvertedMediumOfExchangeCode", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ConvertedMediumOfExchangeCode", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("DateOfExpiration", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("DateOfExpiration", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("DateOfStart", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("DateOfStart", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("DonationAmount", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("DonationAmount", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("GemsNumber", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("GemsNumber", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // InputType gets the same unboxing cast as CardVerificationMethod, with the same
            // failure on null or an incompatible value.
            GetType().InvokeMember("InputType", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { (InputType)source.GetType().InvokeMember("InputType", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("IsConvertedTransaction", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("IsConvertedTransaction", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("IsLoyaltyTransaction", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("IsLoyaltyTransaction", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("MediumOfExchangeCode", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("MediumOfExchangeCode", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("MerchantID", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("MerchantID", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("MessageFromHost", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("MessageFromHost", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Card scheme, merchant name and note strings are copied without trimming or length
            // limits.
            GetType().InvokeMember("NameOfCardScheme", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("NameOfCardScheme", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("NameOfMerchant", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("NameOfMerchant", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("Note", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Note", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("PrimaryAccountNumber", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("PrimaryAccountNumber", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("PrimaryAccountNumberSequence", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("PrimaryAccountNumberSequence", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("ReceiptID", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ReceiptID", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("RedeemedAmount", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("RedeemedAmount", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("ReferenceReceipt", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ReferenceReceipt", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("TerminalID", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("TerminalID", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // TotalAmount is copied as its own value, not recalculated from the amounts above, so
            // both keep exactly what the source had, even if they disagree.
            GetType().InvokeMember("TotalAmount", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("TotalAmount", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // TransactionDate is passed without a cast, unlike the enum values, so the boxed
            // DateTime from the source goes straight to the setter.
            GetType().InvokeMember("TransactionDate", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("TransactionDate", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("TransactionID", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("TransactionID", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("TransactionResponse", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { (TransactionResponse)source.GetType().InvokeMember("TransactionResponse", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Request and response types are read separately and each is cast to TransactionType;
            // copying one never fills in the other.
            GetType().InvokeMember("TypeRequest", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { (TransactionType)source.GetType().InvokeMember("TypeRequest", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("TypeResponse", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { (TransactionType)source.GetType().InvokeMember("TypeResponse", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Each numbered value is copied before its Info string, so a failure on the string
            // leaves its int already updated.
            GetType().InvokeMember("Value1", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Value1", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("Value1Info", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Value1Info", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("Value2", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Value2", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("Value2Info", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Value2Info", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("Value3", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Value3", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("Value3Info", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Value3Info", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("Value4", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Value4", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // After this last step all forty-nine properties have been replaced; no earlier value
            // survives unless the method returned early or threw.
            GetType().InvokeMember("Value4Info", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Value4Info", System.Reflection.BindingFlags.GetProperty, null, source, null) });
        }

        #endregion
    }
}
