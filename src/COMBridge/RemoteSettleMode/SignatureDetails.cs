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
using System.Reflection;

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
        	get
        	{
                return _accountNumber;
            }
        	set
        	{
                _accountNumber = value;
            }
        }
        private string _accountSequenceNumber;
        public string AccountSequenceNumber
        {
        	get
        	{
                return _accountSequenceNumber;
            }
        	set
        	{
                _accountSequenceNumber = value;
            }
        }
        private string _acquireAckCode;
        public string AcquireAckCode
        {
        	get
        	{
                return _acquireAckCode;
            }
        	set
        	{
                _acquireAckCode = value;
            }
        }
        private string _address1OfMerchant;
        public string Address1OfMerchant
        {
        	get
        	{
                return _address1OfMerchant;
            }
        	set
        	{
                _address1OfMerchant = value;
            }
        }
        private string _address2OfMerchant;
        public string Address2OfMerchant
        {
        	get
        	{
                return _address2OfMerchant;
            }
        	set
        	{
                _address2OfMerchant = value;
            }
        }
        private int _amount;
        public int Amount
        {
        	get
        	{
                return _amount;
            }
        	set
        	{
                _amount = value;
            }
        }
        private int _amountOfCash;
        public int AmountOfCash
        {
        	get
        	{
                return _amountOfCash;
            }
        	set
        	{
                _amountOfCash = value;
            }
        }
        private int _amountOfGratuity;
        public int AmountOfGratuity
        {
        	get
        	{
                return _amountOfGratuity;
            }
        	set
        	{
                _amountOfGratuity = value;
            }
        }
        private string _applicationID;
        public string ApplicationID
        {
        	get
        	{
                return _applicationID;
            }
        	set
        	{
                _applicationID = value;
            }
        }
        private string _authCode;
        public string AuthCode
        {
        	get
        	{
                return _authCode;
            }
        	set
        	{
                _authCode = value;
            }
        }
        private CardVerificationMethod _cardVerificationMethod;
        public CardVerificationMethod CardVerificationMethod
        {
        	get
        	{
                return _cardVerificationMethod;
            }
        	set
        	{
                _cardVerificationMethod = value;
            }
        }
        private string _chipCardFileName;
        public string ChipCardFileName
        {
        	get
        	{
                return _chipCardFileName;
            }
        	set
        	{
                _chipCardFileName = value;
            }
        }
        private string _chipCardPreferredName;
        public string ChipCardPreferredName
        {
        	get
        	{
                return _chipCardPreferredName;
            }
        	set
        	{
                _chipCardPreferredName = value;
            }
        }
        private decimal _conversionRate;
        public decimal ConversionRate
        {
        	get
        	{
                return _conversionRate;
            }
        	set
        	{
                _conversionRate = value;
            }
        }
        private decimal _conversionRateExponent;
        public decimal ConversionRateExponent
        {
        	get
        	{
                return _conversionRateExponent;
            }
        	set
        	{
                _conversionRateExponent = value;
            }
        }
        private int _convertedAmount;
        public int ConvertedAmount
        {
        	get
        	{
                return _convertedAmount;
            }
        	set
        	{
                _convertedAmount = value;
            }
        }
        private decimal _convertedAmountExponent;
        public decimal ConvertedAmountExponent
        {
        	get
        	{
                return _convertedAmountExponent;
            }
        	set
        	{
                _convertedAmountExponent = value;
            }
        }
        private string _convertedMediumOfExchangeCode;
        public string ConvertedMediumOfExchangeCode
        {
        	get
        	{
                return _convertedMediumOfExchangeCode;
            }
        	set
        	{
                _convertedMediumOfExchangeCode = value;
            }
        }
        private string _dateOfExpiration;
        public string DateOfExpiration
        {
        	get
        	{
                return _dateOfExpiration;
            }
        	set
        	{
                _dateOfExpiration = value;
            }
        }
        private string _dateOfStart;
        public string DateOfStart
        {
        	get
        	{
                return _dateOfStart;
            }
        	set
        	{
                _dateOfStart = value;
            }
        }
        private int _donationAmount;
        public int DonationAmount
        {
        	get
        	{
                return _donationAmount;
            }
        	set
        	{
                _donationAmount = value;
            }
        }
        private string _gemsNumber;
        public string GemsNumber
        {
        	get
        	{
                return _gemsNumber;
            }
        	set
        	{
                _gemsNumber = value;
            }
        }
        private InputType _inputType;
        public InputType InputType
        {
        	get
        	{
                return _inputType;
            }
        	set
        	{
                _inputType = value;
            }
        }
        private bool _isConvertedTransaction;
        public bool IsConvertedTransaction
        {
        	get
        	{
                return _isConvertedTransaction;
            }
        	set
        	{
                _isConvertedTransaction = value;
            }
        }
        private bool _isLoyaltyTransaction;
        public bool IsLoyaltyTransaction
        {
        	get
        	{
                return _isLoyaltyTransaction;
            }
        	set
        	{
                _isLoyaltyTransaction = value;
            }
        }
        private string _mediumOfExchangeCode;
        public string MediumOfExchangeCode
        {
        	get
        	{
                return _mediumOfExchangeCode;
            }
        	set
        	{
                _mediumOfExchangeCode = value;
            }
        }
        private string _merchantID;
        public string MerchantID
        {
        	get
        	{
                return _merchantID;
            }
        	set
        	{
                _merchantID = value;
            }
        }
        private string _message;
        public string Message
        {
        	get
        	{
                return _message;
            }
        	set
        	{
                _message = value;
            }
        }
        private string _nameOfMerchant;
        public string NameOfMerchant
        {
        	get
        	{
                return _nameOfMerchant;
            }
        	set
        	{
                _nameOfMerchant = value;
            }
        }
        private string _primaryAccountNumber;
        public string PrimaryAccountNumber
        {
        	get
        	{
                return _primaryAccountNumber;
            }
        	set
        	{
                _primaryAccountNumber = value;
            }
        }
        private string _primaryAccountNumberSequence;
        public string PrimaryAccountNumberSequence
        {
        	get
        	{
                return _primaryAccountNumberSequence;
            }
        	set
        	{
                _primaryAccountNumberSequence = value;
            }
        }
        private string _receiptID;
        public string ReceiptID
        {
        	get
        	{
                return _receiptID;
            }
        	set
        	{
                _receiptID = value;
            }
        }
        private int _redeemedAmount;
        public int RedeemedAmount
        {
        	get
        	{
                return _redeemedAmount;
            }
        	set
        	{
                _redeemedAmount = value;
            }
        }
        private string _referenceReceipt;
        public string ReferenceReceipt
        {
        	get
        	{
                return _referenceReceipt;
            }
        	set
        	{
                _referenceReceipt = value;
            }
        }
        private int _totalAmount;
        public int TotalAmount
        {
        	get
        	{
                return _totalAmount;
            }
        	set
        	{
                _totalAmount = value;
            }
        }
        private DateTime _transactionDate;
        public DateTime TransactionDate
        {
        	get
        	{
                return _transactionDate;
            }
        	set
        	{
                _transactionDate = value;
            }
        }
        private TransactionType _type;
        public TransactionType Type
        {
        	get
        	{
                return _type;
            }
        	set
        	{
                _type = value;
            }
        }
        private string _terminalId;
        public string TerminalId
        {
            get
            {
                return _terminalId;
            }
            set
            {
                _terminalId = value;
            }
        }

        public void MapFromSource(object source)
        {
            if(source == null) return;

            GetType().InvokeMember("AccountNumber",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("AccountNumber", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("AccountSequenceNumber",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("AccountSequenceNumber", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("AcquireAckCode",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("AcquireAckCode", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("Address1OfMerchant",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("Address1OfMerchant", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("Address2OfMerchant",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("Address2OfMerchant", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("Amount",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("AmountOfCash",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("AmountOfCash", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("AmountOfGratuity",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("AmountOfGratuity", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("ApplicationID",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("ApplicationID", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("AuthCode",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("AuthCode", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("CardVerificationMethod",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            (CardVerificationMethod)source.GetType().InvokeMember("CardVerificationMethod", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("ChipCardFileName",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("ChipCardFileName", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("ChipCardPreferredName",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("ChipCardPreferredName", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("ConversionRate",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("ConversionRate", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("ConversionRateExponent",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("ConversionRateExponent", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("ConvertedAmount",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("ConvertedAmount", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("ConvertedAmountExponent",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("ConvertedMediumOfExchangeCode",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("DateOfExpiration",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("DateOfExpiration", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("DateOfStart",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("DateOfStart", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("DonationAmount",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("DonationAmount", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("GemsNumber",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("GemsNumber", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("InputType",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            (InputType)source.GetType().InvokeMember("InputType", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("IsConvertedTransaction",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("IsConvertedTransaction", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("IsLoyaltyTransaction",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("MediumOfExchangeCode",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("MerchantID",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("MerchantID", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("Message",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("Message", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("NameOfMerchant",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("NameOfMerchant", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("PrimaryAccountNumber",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("PrimaryAccountNumberSequence",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("ReceiptID",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("ReceiptID", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("RedeemedAmount",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("RedeemedAmount", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("ReferenceReceipt",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("ReferenceReceipt", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("TotalAmount",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("TotalAmount", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("TransactionDate",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("TransactionDate", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("Type",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            (TransactionType)source.GetType().InvokeMember("Type", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("TerminalId",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
        }
    }
}
