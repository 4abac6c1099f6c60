/*
 * Holds one record of receipt-style values (merchant details, account numbers, amounts, currency
 * conversion figures, dates, verification method, input and transaction type, terminal id), each
 * as a private backing field behind a plain get/set property. MapFromSource fills the whole record
 * from another object in one call: for each of the 38 properties it reads the same-named property
 * from the source's run-time type by reflection and writes the result through this object's own
 * setter. No property reads or changes another, so derived-looking values such as totals or flags
 * stay exactly as they were set or copied.
 */
using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{   
    /// <summary>
    /// Because MapFromSource looks names up on source.GetType() at run time, a source need not
    /// implement ISignatureDetails or derive from this class. Another SignatureDetails works, and
    /// so does any object that exposes all 38 names with types the setters accept. A new property
    /// added here is never copied until a matching line is added to MapFromSource.
    /// </summary>
    public class SignatureDetails : ISignatureDetails
    {
        /// <summary>
        /// AccountNumber and PrimaryAccountNumber are separate fields with no link between them.
        /// Setting one never fills the other, and MapFromSource copies each from its own source
        /// property.
        /// </summary>
        private string _accountNumber = null;
        /// <summary>
        /// Also separate from _primaryAccountNumberSequence. Being a string, it keeps leading zeros
        /// and any other characters exactly as given.
        /// </summary>
        private string _accountSequenceNumber = null;
        private string _acquireAckCode = null;
        /// <summary>
        /// The two address lines and _nameOfMerchant are independent strings; nothing here joins
        /// them into a single address or checks that one is set when another is.
        /// </summary>
        private string _address1OfMerchant = null;
        private string _address2OfMerchant = null;
        /// <summary>
        /// Amount fields are plain ints starting at 0; this class does no arithmetic on them and no
        /// range check, so negative values are kept as given.
        /// </summary>
        private int _amount = default(int);
        /// <summary>
        /// The cash, gratuity, donation and redeemed amounts sit beside _amount and _totalAmount,
        /// but no code adds them up. With Amount 1000 and AmountOfGratuity 200, TotalAmount stays 0
        /// until something sets it to 1200.
        /// </summary>
        private int _amountOfCash = default(int);
        private int _amountOfGratuity = default(int);
        /// <summary>
        /// Free text, copied and returned unchanged; it has no tie to the chip card names below.
        /// </summary>
        private string _applicationID = null;
        private string _authCode = null;
        /// <summary>
        /// Enum fields start at their zero value, which need not be a named member of
        /// CardVerificationMethod, InputType or TransactionType.
        /// </summary>
        private CardVerificationMethod _cardVerificationMethod = default(CardVerificationMethod);
        /// <summary>
        /// Both chip card names start null and stay null through a mapping only if the source's
        /// values are null.
        /// </summary>
        private string _chipCardFileName = null;
        private string _chipCardPreferredName = null;
        /// <summary>
        /// Rate, both exponents and the converted amount are stored as given; nothing in this class
        /// combines a rate with its exponent or checks the result against ConvertedAmount.
        /// </summary>
        private decimal _conversionRate = default(decimal);
        private decimal _conversionRateExponent = default(decimal);
        /// <summary>
        /// ConvertedAmount is an int like Amount while its exponent is a decimal. The two are
        /// stored apart, and no scaling by the exponent happens when either is read.
        /// </summary>
        private int _convertedAmount = default(int);
        private decimal _convertedAmountExponent = default(decimal);
        /// <summary>
        /// Independent of _mediumOfExchangeCode and of _isConvertedTransaction. A mapped source can
        /// leave the flag false while both currency codes are filled, and that mix is kept.
        /// </summary>
        private string _convertedMediumOfExchangeCode = null;
        /// <summary>
        /// Start and expiry dates are held as strings with no parsing or format check, unlike
        /// TransactionDate, which is a DateTime.
        /// </summary>
        private string _dateOfExpiration = null;
        private string _dateOfStart = null;
        /// <summary>
        /// Stored alone and, like the other amounts, never folded into _totalAmount by this class.
        /// </summary>
        private int _donationAmount = default(int);
        private string _gemsNumber = null;
        /// <summary>
        /// The InputType field and property share their name with the enum type, which C# allows;
        /// the enum's zero value applies until set.
        /// </summary>
        private InputType _inputType = default(InputType);
        /// <summary>
        /// Both flags start false, so a fresh instance reads as neither converted nor loyalty until
        /// set or mapped.
        /// </summary>
        private bool _isConvertedTransaction = default(bool);
        /// <summary>
        /// Not derived from _redeemedAmount. A nonzero redeemed amount with this flag false is kept
        /// as is.
        /// </summary>
        private bool _isLoyaltyTransaction = default(bool);
        private string _mediumOfExchangeCode = null;
        private string _merchantID = null;
        /// <summary>
        /// Free text with no length limit; a null or empty Message is stored like any other value.
        /// </summary>
        private string _message = null;
        private string _nameOfMerchant = null;
        private string _primaryAccountNumber = null;
        private string _primaryAccountNumberSequence = null;
        /// <summary>
        /// ReceiptID and ReferenceReceipt are separate strings, and nothing here checks that a
        /// reference matches any receipt id.
        /// </summary>
        private string _receiptID = null;
        private int _redeemedAmount = default(int);
        private string _referenceReceipt = null;
        private int _totalAmount = default(int);
        /// <summary>
        /// default(DateTime) is DateTime.MinValue, so an unset or unmapped TransactionDate reads as
        /// that value rather than null.
        /// </summary>
        private DateTime _transactionDate = default(DateTime);
        /// <summary>
        /// Exposed through the property named Type, which is also the name MapFromSource asks the
        /// source for.
        /// </summary>
        private TransactionType _type = default(TransactionType);
        /// <summary>
        /// Also read by TerminalConfiguration.MapFromSource when a SignatureDetails is passed to
        /// it, so renaming this property breaks that mapping at run time, not at compile time.
        /// </summary>
        private string _terminalId = null;

        /// <summary>
        /// Every property in this class is a plain pass-through to its field, with no validation,
        /// change notification or default filling. A getter therefore returns exactly what the last
        /// setter or MapFromSource stored.
        /// </summary>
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

        /// <summary>
        /// Used both as a setter target during mapping and as a getter when this object is itself
        /// the source for another SignatureDetails.
        /// </summary>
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

        /// <summary>
        /// Accepts any CardVerificationMethod value, named member or not, since C# does not
        /// range-check enums on assignment.
        /// </summary>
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

        /// <summary>
        /// Decimal keeps the rate's base-10 digits exactly, so a rate such as 1.1 is stored without
        /// the rounding a double would add.
        /// </summary>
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

        /// <summary>
        /// Holds the converted figure exactly as set. Changing Amount or ConversionRate afterwards
        /// leaves it as it was.
        /// </summary>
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

        /// <summary>
        /// No comparison is made with DateOfStart; an expiry earlier than the start is stored
        /// without complaint.
        /// </summary>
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

        /// <summary>
        /// Settable regardless of the conversion fields. Setting it true does not require a rate or
        /// converted amount to be present.
        /// </summary>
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

        /// <summary>
        /// Returned as the same string that was set, with no formatting applied on read.
        /// </summary>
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

        /// <summary>
        /// Only ever changes through its own setter or its own line in MapFromSource, never as a
        /// side effect of the other amount setters.
        /// </summary>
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

        /// <summary>
        /// The name Type here differs from TransactionIn's TypeRequest, so a TransactionIn cannot
        /// serve as the source for this class's mapping.
        /// </summary>
        public TransactionType Type
        {
            get {
                return _type;
            }
            set {
                _type = value;                
            }
        }

        /// <summary>
        /// Carried like every other field. No property of this class looks at it, and the mapping
        /// copies it last.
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
        /// Maps data from a source object to the SignatureDetails
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source leaves every property unchanged.
            if (source == null)
            {
                // The early return comes before any reflection call, so a null source causes no
                // lookups and throws nothing.
                return;
            }

            // Properties are copied one per line in alphabetical order with TerminalId last; the
            // order matters only on failure, since a missing or mismatched property stops the copy
            // with earlier properties updated and later ones as they were.
            GetType().InvokeMember("AccountNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AccountNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            // String properties pass along the source's reference as returned. A null source value
            // sets null here and overwrites whatever was held; strings are immutable, so sharing
            // the reference has no side effect.
            GetType().InvokeMember("AccountSequenceNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AccountSequenceNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("AcquireAckCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AcquireAckCode", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Address1OfMerchant", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Address1OfMerchant", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Address2OfMerchant", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Address2OfMerchant", BindingFlags.GetProperty, null, source, new object[] {}) });
            // The amounts are passed on as the boxed values the source returns, with no cast, so
            // the reflection binder must be able to match each to its int setter.
            GetType().InvokeMember("Amount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Every line builds a new empty argument array for the getter and a one-element array
            // for the setter, so a full mapping makes those allocations 38 times.
            GetType().InvokeMember("AmountOfCash", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AmountOfCash", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("AmountOfGratuity", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AmountOfGratuity", BindingFlags.GetProperty, null, source, new object[] {}) });
            // ApplicationID and AuthCode are copied as plain strings; neither is checked against
            // the other or against CardVerificationMethod.
            GetType().InvokeMember("ApplicationID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ApplicationID", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("AuthCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AuthCode", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Enum properties are the only ones cast explicitly: the boxed source value is unboxed
            // as CardVerificationMethod before being set, so a null here throws even though the
            // string properties above accept null.
            GetType().InvokeMember("CardVerificationMethod", BindingFlags.SetProperty, null, this, new object[] { ((CardVerificationMethod) source.GetType().InvokeMember("CardVerificationMethod", BindingFlags.GetProperty, null, source, new object[] {}))});
            // Runs only if the CardVerificationMethod cast above succeeded. Otherwise this line
            // and all later ones are skipped, and those properties keep their earlier values.
            GetType().InvokeMember("ChipCardFileName", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ChipCardFileName", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ChipCardPreferredName", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ChipCardPreferredName", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Rate, exponents and converted amount are copied as separate values; no check here
            // ties ConvertedAmount to Amount through the rate.
            GetType().InvokeMember("ConversionRate", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConversionRate", BindingFlags.GetProperty, null, source, new object[] {}) });
            // The exponent is copied separately right after the rate. A source that fails on this
            // line leaves the new rate paired with the old exponent.
            GetType().InvokeMember("ConversionRateExponent", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConversionRateExponent", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ConvertedAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedAmount", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.GetProperty, null, source, new object[] {}) });
            // The date strings are copied verbatim with no parsing, so any text, including an
            // empty string, passes through.
            GetType().InvokeMember("DateOfExpiration", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DateOfExpiration", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("DateOfStart", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DateOfStart", BindingFlags.GetProperty, null, source, new object[] {}) });
            // DonationAmount is read from the source even when it is 0, so a zero in the source
            // replaces a nonzero value held here.
            GetType().InvokeMember("DonationAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DonationAmount", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("GemsNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("GemsNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Same unboxing cast as for CardVerificationMethod, here for InputType.
            GetType().InvokeMember("InputType", BindingFlags.SetProperty, null, this, new object[] { ((InputType) source.GetType().InvokeMember("InputType", BindingFlags.GetProperty, null, source, new object[] {}))});
            // The boolean flags are copied without a cast, like the amounts, so the source's
            // values go straight to the binder.
            GetType().InvokeMember("IsConvertedTransaction", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("IsConvertedTransaction", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Copied straight after IsConvertedTransaction. Neither flag affects how the lines
            // after it run.
            GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("MerchantID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MerchantID", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Message is copied between MerchantID and NameOfMerchant as one more independent
            // string, with no trimming or length handling.
            GetType().InvokeMember("Message", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Message", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("NameOfMerchant", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("NameOfMerchant", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Copied from the source's PrimaryAccountNumber alone and unrelated to the
            // AccountNumber line at the top. The two values may legitimately differ after mapping.
            GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ReceiptID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ReceiptID", BindingFlags.GetProperty, null, source, new object[] {}) });
            // RedeemedAmount is copied without looking at IsLoyaltyTransaction, which was set a
            // few lines earlier.
            GetType().InvokeMember("RedeemedAmount", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("RedeemedAmount", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("ReferenceReceipt", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ReferenceReceipt", BindingFlags.GetProperty, null, source, new object[] {}) });
            // Taken from the source as is, not recomputed from the amounts copied above. A source
            // total that does not equal Amount plus cash, gratuity or donation is kept exactly.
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
}
