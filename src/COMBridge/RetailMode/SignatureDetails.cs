using System;
using System.Linq;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{   
    public class SignatureDetails : ISignatureDetails
    {
        #region Variables
        private String _accountNumber;
        private String _accountSequenceNumber;
        private String _acquireAckCode;
        private String _address1OfMerchant;
        private String _address2OfMerchant;
        private Int32 _amount;
        private Int32 _amountOfCash;
        private Int32 _amountOfGratuity;
        private String _applicationID;
        private String _authCode;
        private CardVerificationMethod _cardVerificationMethod;
        private String _chipCardFileName;
        private String _chipCardPreferredName;
        private Decimal _conversionRate;
        private Decimal _conversionRateExponent;
        private Int32 _convertedAmount;
        private Decimal _convertedAmountExponent;
        private String _convertedMediumOfExchangeCode;
        private String _dateOfExpiration;
        private String _dateOfStart;
        private Int32 _donationAmount;
        private String _gemsNumber;
        private InputType _inputType;
        private Boolean _isConvertedTransaction;
        private Boolean _isLoyaltyTransaction;
        private String _mediumOfExchangeCode;
        private String _merchantID;
        private String _message;
        private String _nameOfMerchant;
        private String _primaryAccountNumber;
        private String _primaryAccountNumberSequence;
        private String _receiptID;
        private Int32 _redeemedAmount;
        private String _referenceReceipt;
        private Int32 _totalAmount;
        private DateTime _transactionDate;
        private TransactionType _type;
        private String _terminalId;
        #endregion

        #region Properties
        public String AccountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }

        public String AccountSequenceNumber
        {
            get { return _accountSequenceNumber; }
            set { _accountSequenceNumber = value; }
        }

        public String AcquireAckCode
        {
            get { return _acquireAckCode; }
            set { _acquireAckCode = value; }
        }

        public String Address1OfMerchant
        {
            get { return _address1OfMerchant; }
            set { _address1OfMerchant = value; }
        }

        public String Address2OfMerchant
        {
            get { return _address2OfMerchant; }
            set { _address2OfMerchant = value; }
        }

        public Int32 Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public Int32 AmountOfCash
        {
            get { return _amountOfCash; }
            set { _amountOfCash = value; }
        }

        public Int32 AmountOfGratuity
        {
            get { return _amountOfGratuity; }
            set { _amountOfGratuity = value; }
        }

        public String ApplicationID
        {
            get { return _applicationID; }
            set { _applicationID = value; }
        }

        public String AuthCode
        {
            get { return _authCode; }
            set { _authCode = value; }
        }

        public CardVerificationMethod CardVerificationMethod
        {
            get { return _cardVerificationMethod; }
            set { _cardVerificationMethod = value; }
        }

        public String ChipCardFileName
        {
            get { return _chipCardFileName; }
            set { _chipCardFileName = value; }
        }

        public String ChipCardPreferredName
        {
            get { return _chipCardPreferredName; }
            set { _chipCardPreferredName = value; }
        }

        public Decimal ConversionRate
        {
            get { return _conversionRate; }
            set { _conversionRate = value; }
        }

        public Decimal ConversionRateExponent
        {
            get { return _conversionRateExponent; }
            set { _conversionRateExponent = value; }
        }

        public Int32 ConvertedAmount
        {
            get { return _convertedAmount; }
            set { _convertedAmount = value; }
        }

        public Decimal ConvertedAmountExponent
        {
            get { return _convertedAmountExponent; }
            set { _convertedAmountExponent = value; }
        }

        public String ConvertedMediumOfExchangeCode
        {
            get { return _convertedMediumOfExchangeCode; }
            set { _convertedMediumOfExchangeCode = value; }
        }

        public String DateOfExpiration
        {
            get { return _dateOfExpiration; }
            set { _dateOfExpiration = value; }
        }

        public String DateOfStart
        {
            get { return _dateOfStart; }
            set { _dateOfStart = value; }
        }

        public Int32 DonationAmount
        {
            get { return _donationAmount; }
            set { _donationAmount = value; }
        }

        public String GemsNumber
        {
            get { return _gemsNumber; }
            set { _gemsNumber = value; }
        }

        public InputType InputType
        {
            get { return _inputType; }
            set { _inputType = value; }
        }

        public Boolean IsConvertedTransaction
        {
            get { return _isConvertedTransaction; }
            set { _isConvertedTransaction = value; }
        }

        public Boolean IsLoyaltyTransaction
        {
            get { return _isLoyaltyTransaction; }
            set { _isLoyaltyTransaction = value; }
        }

        public String MediumOfExchangeCode
        {
            get { return _mediumOfExchangeCode; }
            set { _mediumOfExchangeCode = value; }
        }

        public String MerchantID
        {
            get { return _merchantID; }
            set { _merchantID = value; }
        }

        public String Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public String NameOfMerchant
        {
            get { return _nameOfMerchant; }
            set { _nameOfMerchant = value; }
        }

        public String PrimaryAccountNumber
        {
            get { return _primaryAccountNumber; }
            set { _primaryAccountNumber = value; }
        }

        public String PrimaryAccountNumberSequence
        {
            get { return _primaryAccountNumberSequence; }
            set { _primaryAccountNumberSequence = value; }
        }

        public String ReceiptID
        {
            get { return _receiptID; }
            set { _receiptID = value; }
        }

        public Int32 RedeemedAmount
        {
            get { return _redeemedAmount; }
            set { _redeemedAmount = value; }
        }

        public String ReferenceReceipt
        {
            get { return _referenceReceipt; }
            set { _referenceReceipt = value; }
        }

        public Int32 TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        public DateTime TransactionDate
        {
            get { return _transactionDate; }
            set { _transactionDate = value; }
        }

        public TransactionType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public String TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }
        #endregion

        #region "Interface ISignatureDetails"
        public void MapFromSource(Object source)
        {
            if (source == null) return;

            // For all of the target object fields get data from the source object
            GetType().InvokeMember("AccountNumber", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("AccountNumber", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("AccountSequenceNumber", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("AccountSequenceNumber", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("AcquireAckCode", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("AcquireAckCode", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Address1OfMerchant", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Address1OfMerchant", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Address2OfMerchant", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Address2OfMerchant", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Amount", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("AmountOfCash", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("AmountOfCash", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("AmountOfGratuity", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("AmountOfGratuity", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ApplicationID", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ApplicationID", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("AuthCode", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("AuthCode", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("CardVerificationMethod", BindingFlags.SetProperty, null, this, new Object[] { (CardVerificationMethod)source.GetType().InvokeMember("CardVerificationMethod", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ChipCardFileName", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ChipCardFileName", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ChipCardPreferredName", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ChipCardPreferredName", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ConversionRate", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ConversionRate", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ConversionRateExponent", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ConversionRateExponent", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ConvertedAmount", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ConvertedAmount", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("DateOfExpiration", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("DateOfExpiration", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("DateOfStart", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("DateOfStart", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("DonationAmount", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("DonationAmount", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("GemsNumber", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("GemsNumber", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("InputType", BindingFlags.SetProperty, null, this, new Object[] { (InputType)source.GetType().InvokeMember("InputType", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("IsConvertedTransaction", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("IsConvertedTransaction", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("MerchantID", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("MerchantID", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Message", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("Message", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("NameOfMerchant", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("NameOfMerchant", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ReceiptID", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ReceiptID", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("RedeemedAmount", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("RedeemedAmount", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("ReferenceReceipt", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("ReferenceReceipt", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("TotalAmount", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TotalAmount", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("TransactionDate", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TransactionDate", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("Type", BindingFlags.SetProperty, null, this, new Object[] { (TransactionType)source.GetType().InvokeMember("Type", BindingFlags.GetProperty, null, source, new Object[] { }) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new Object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new Object[] { }) });
        }
        #endregion
    }
}
