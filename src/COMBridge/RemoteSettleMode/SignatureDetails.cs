/*
 * Holds the details of one signed card transaction as 38 settable properties and fills them from
 * another object in one call. MapFromSource reads each property of the source by name through
 * reflection on the source's runtime type and writes it to the property of the same name here, in
 * declaration order, so the source need not share a type or interface with this class. A null
 * source leaves every value as it was. A source property that is missing, or that holds a value
 * the setter cannot take, throws partway and keeps what was already copied. Nothing here computes,
 * validates or links one value to another.
 */
using System;

using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    /// <summary>
    /// Each property is a bare field behind a getter and setter. A new instance therefore holds the
    /// type defaults until set or mapped: null strings, 0 for the int and decimal amounts, false
    /// flags, the enum value 0 and DateTime.MinValue for TransactionDate.
    /// </summary>
    public class SignatureDetails : ISignatureDetails
    {
        private string _accountNumber;
        public string AccountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }

        private string _accountSequenceNumber;
        public string AccountSequenceNumber
        {
            get { return _accountSequenceNumber; }
            set { _accountSequenceNumber = value; }
        }

        private string _acquireAckCode;
        public string AcquireAckCode
        {
            get { return _acquireAckCode; }
            set { _acquireAckCode = value; }
        }

        private string _address1OfMerchant;
        public string Address1OfMerchant
        {
            get { return _address1OfMerchant; }
            set { _address1OfMerchant = value; }
        }

        private string _address2OfMerchant;
        public string Address2OfMerchant
        {
            get { return _address2OfMerchant; }
            set { _address2OfMerchant = value; }
        }

        /// <summary>
        /// Amount, AmountOfCash, AmountOfGratuity, DonationAmount, RedeemedAmount and TotalAmount
        /// are independent ints, and no range check stops a negative value. Nothing sums them:
        /// setting Amount to 1000 and AmountOfGratuity to 150 leaves TotalAmount at whatever it
        /// held, which is 0 on a new instance.
        /// </summary>
        private int _amount;
        public int Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private int _amountOfCash;
        public int AmountOfCash
        {
            get { return _amountOfCash; }
            set { _amountOfCash = value; }
        }

        private int _amountOfGratuity;
        public int AmountOfGratuity
        {
            get { return _amountOfGratuity; }
            set { _amountOfGratuity = value; }
        }

        private string _applicationID;
        public string ApplicationID
        {
            get { return _applicationID; }
            set { _applicationID = value; }
        }

        private string _authCode;
        public string AuthCode
        {
            get { return _authCode; }
            set { _authCode = value; }
        }

        /// <summary>
        /// Enum-typed, like InputType and Type. Unlike the string and number properties,
        /// MapFromSource casts the source value to this enum before setting it.
        /// </summary>
        private CardVerificationMethod _cardVerificationMethod;
        public CardVerificationMethod CardVerificationMethod
        {
            get { return _cardVerificationMethod; }
            set { _cardVerificationMethod = value; }
        }

        private string _chipCardFileName;
        public string ChipCardFileName
        {
            get { return _chipCardFileName; }
            set { _chipCardFileName = value; }
        }

        private string _chipCardPreferredName;
        public string ChipCardPreferredName
        {
            get { return _chipCardPreferredName; }
            set { _chipCardPreferredName = value; }
        }

        /// <summary>
        /// ConversionRate and ConversionRateExponent are two separate decimals and are never
        /// combined here. ConvertedAmount is likewise not derived from Amount and the rate, so all
        /// three must come from the source or the caller.
        /// </summary>
        private decimal _conversionRate;
        public decimal ConversionRate
        {
            get { return _conversionRate; }
            set { _conversionRate = value; }
        }

        private decimal _conversionRateExponent;
        public decimal ConversionRateExponent
        {
            get { return _conversionRateExponent; }
            set { _conversionRateExponent = value; }
        }

        private int _convertedAmount;
        public int ConvertedAmount
        {
            get { return _convertedAmount; }
            set { _convertedAmount = value; }
        }

        private decimal _convertedAmountExponent;
        public decimal ConvertedAmountExponent
        {
            get { return _convertedAmountExponent; }
            set { _convertedAmountExponent = value; }
        }

        private string _convertedMediumOfExchangeCode;
        public string ConvertedMediumOfExchangeCode
        {
            get { return _convertedMediumOfExchangeCode; }
            set { _convertedMediumOfExchangeCode = value; }
        }

        /// <summary>
        /// Both card dates are plain strings copied as given, with no parsing or format check,
        /// whereas TransactionDate below is a DateTime.
        /// </summary>
        private string _dateOfExpiration;
        public string DateOfExpiration
        {
            get { return _dateOfExpiration; }
            set { _dateOfExpiration = value; }
        }

        private string _dateOfStart;
        public string DateOfStart
        {
            get { return _dateOfStart; }
            set { _dateOfStart = value; }
        }

        private int _donationAmount;
        public int DonationAmount
        {
            get { return _donationAmount; }
            set { _donationAmount = value; }
        }

        private string _gemsNumber;
        public string GemsNumber
        {
            get { return _gemsNumber; }
            set { _gemsNumber = value; }
        }

        private InputType _inputType;
        public InputType InputType
        {
            get { return _inputType; }
            set { _inputType = value; }
        }

        /// <summary>
        /// No flag is set from other values here: IsConvertedTransaction stays false after the
        /// conversion fields are filled unless the source or caller sets it.
        /// </summary>
        private bool _isConvertedTransaction;
        public bool IsConvertedTransaction
        {
            get { return _isConvertedTransaction; }
            set { _isConvertedTransaction = value; }
        }

        private bool _isLoyaltyTransaction;
        public bool IsLoyaltyTransaction
        {
            get { return _isLoyaltyTransaction; }
            set { _isLoyaltyTransaction = value; }
        }

        private string _mediumOfExchangeCode;
        public string MediumOfExchangeCode
        {
            get { return _mediumOfExchangeCode; }
            set { _mediumOfExchangeCode = value; }
        }

        private string _merchantID;
        public string MerchantID
        {
            get { return _merchantID; }
            set { _merchantID = value; }
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        private string _nameOfMerchant;
        public string NameOfMerchant
        {
            get { return _nameOfMerchant; }
            set { _nameOfMerchant = value; }
        }

        /// <summary>
        /// PrimaryAccountNumber and its sequence are held apart from AccountNumber and
        /// AccountSequenceNumber. Nothing copies one pair into the other, so each is filled only
        /// from the source property of the same name.
        /// </summary>
        private string _primaryAccountNumber;
        public string PrimaryAccountNumber
        {
            get { return _primaryAccountNumber; }
            set { _primaryAccountNumber = value; }
        }

        private string _primaryAccountNumberSequence;
        public string PrimaryAccountNumberSequence
        {
            get { return _primaryAccountNumberSequence; }
            set { _primaryAccountNumberSequence = value; }
        }

        private string _receiptID;
        public string ReceiptID
        {
            get { return _receiptID; }
            set { _receiptID = value; }
        }

        private int _redeemedAmount;
        public int RedeemedAmount
        {
            get { return _redeemedAmount; }
            set { _redeemedAmount = value; }
        }

        private string _referenceReceipt;
        public string ReferenceReceipt
        {
            get { return _referenceReceipt; }
            set { _referenceReceipt = value; }
        }

        private int _totalAmount;
        public int TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        /// <summary>
        /// Copied as a boxed DateTime value, so the mapped instance gets its own value, and later
        /// changes to the source's date do not reach it.
        /// </summary>
        private DateTime _transactionDate;
        public DateTime TransactionDate
        {
            get { return _transactionDate; }
            set { _transactionDate = value; }
        }

        /// <summary>
        /// The GetType() calls in MapFromSource are the object method and are unaffected by this
        /// property named Type. InvokeMember("Type") reaches this property on the target and the
        /// property of that name on the source.
        /// </summary>
        private TransactionType _type;
        public TransactionType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// TerminalId appears on every class in this set and is mapped last in each MapFromSource.
        /// </summary>
        private string _terminalId;
        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        /// <summary>
        /// Copies all 38 properties from source into this instance, overwriting the current values.
        /// Each line uses InvokeMember with GetProperty to read the property by name from the
        /// source's runtime type. It wraps the result in a one-element argument array and invokes
        /// the setter of the same name here with SetProperty. Because names are resolved at run
        /// time, renaming a property here or on the source still compiles but throws when that line
        /// runs.
        /// </summary>
        public void MapFromSource(object source)
        {
            // A null source is a no-op rather than an error: the instance keeps its current
            // values, and the caller gets no signal that nothing was copied.
            if (source == null)
            {
                return;
            }

            // For example, if the source's AccountNumber returns "1234", the inner call yields
            // that string as object. The array { "1234" } becomes the setter's argument list, and
            // _accountNumber ends up holding the same string. A null value is copied as null.
            this.GetType().InvokeMember("AccountNumber", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AccountNumber", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("AccountSequenceNumber", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AccountSequenceNumber", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("AcquireAckCode", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AcquireAckCode", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("Address1OfMerchant", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Address1OfMerchant", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("Address2OfMerchant", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Address2OfMerchant", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Numeric values pass through uncast as boxed objects, so the source's Amount must
            // hold a value the int setter accepts. A source returning 1250 gives Amount 1250.
            this.GetType().InvokeMember("Amount", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Amount", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("AmountOfCash", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AmountOfCash", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("AmountOfGratuity", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AmountOfGratuity", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ApplicationID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ApplicationID", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("AuthCode", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // The cast unboxes the getter's result before the setter sees it. A null throws
            // NullReferenceException here, and a value boxed as an unrelated type throws
            // InvalidCastException here, rather than in the setter.
            this.GetType().InvokeMember("CardVerificationMethod", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (CardVerificationMethod)source.GetType().InvokeMember("CardVerificationMethod", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ChipCardFileName", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ChipCardFileName", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ChipCardPreferredName", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ChipCardPreferredName", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ConversionRate", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConversionRate", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ConversionRateExponent", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConversionRateExponent", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ConvertedAmount", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedAmount", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ConvertedAmountExponent", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedAmountExponent", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ConvertedMediumOfExchangeCode", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ConvertedMediumOfExchangeCode", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("DateOfExpiration", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DateOfExpiration", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("DateOfStart", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DateOfStart", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("DonationAmount", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("DonationAmount", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("GemsNumber", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("GemsNumber", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // If this line throws, nothing rolls back: the 22 properties mapped above keep their
            // new values and the 15 below keep their old ones.
            this.GetType().InvokeMember("InputType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (InputType)source.GetType().InvokeMember("InputType", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Booleans, like the decimals above, are passed as boxed values with no cast.
            this.GetType().InvokeMember("IsConvertedTransaction", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("IsConvertedTransaction", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("IsLoyaltyTransaction", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("IsLoyaltyTransaction", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("MediumOfExchangeCode", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MediumOfExchangeCode", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("MerchantID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MerchantID", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("Message", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Message", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("NameOfMerchant", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("NameOfMerchant", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("PrimaryAccountNumber", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PrimaryAccountNumber", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("PrimaryAccountNumberSequence", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PrimaryAccountNumberSequence", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ReceiptID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ReceiptID", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("RedeemedAmount", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("RedeemedAmount", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("ReferenceReceipt", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ReferenceReceipt", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("TotalAmount", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TotalAmount", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("TransactionDate", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TransactionDate", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Reads the source's Type property, not its runtime type. The cast to TransactionType
            // follows the same unboxing rule as CardVerificationMethod.
            this.GetType().InvokeMember("Type", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (TransactionType)source.GetType().InvokeMember("Type", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Being last, TerminalId is copied only if every earlier line succeeded.
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, null) });

        }
    }
}
