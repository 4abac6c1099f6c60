/*
 * Holds the outcome of one card transaction as plain read/write properties and fills them by name
 * from another object. MapFromSource is the only logic. For each property, in a fixed order, it
 * reads the property of the same name from the source through reflection and writes that value
 * into this instance through reflection. The source's type is never checked, so any object whose
 * properties carry these names and compatible types can be mapped. Nothing is shared between
 * instances.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
	using System;
	using System.Reflection;

	public class TransactionOut : ITransactionOut
	{
		/// <summary>
		/// Backing fields start at their type defaults (null strings, zero amounts, false flags,
		/// DateTime.MinValue and the zero value of each enum) and keep them until a setter or
		/// MapFromSource replaces them.
		/// </summary>
		private String _acquireAckCode;
		private String _addressOfMerchant1;
		private String _addressOfMerchant2;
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
		private Int32 _diagnosticCodes;
		private Int32 _donationAmount;
		private String _gemsNumber;
		private InputType _inputType;
		private Boolean _isConvertedTransaction;
		private Boolean _isLoyaltyTransaction;
		private String _mediumOfExchangeCode;
		private String _merchantID;
		private String _messageFromHost;
		private String _messageID;
		private String _nameOfCardScheme;
		private String _nameOfMerchant;
		private String _primaryAccountNumber;
		private String _primaryAccountNumberSequence;
		private String _receiptID;
		private Int32 _redeemedAmount;
		private String _referenceReceipt;
		private String _terminalID;
		private Int32 _totalAmount;
		private DateTime _transactionDate;
		private TransactionResponse _transactionResponse;
		private TransactionType _typeResponse;
		/// <summary>
		/// Every property is a bare pass-through to its field with no validation or change
		/// notification, so whatever MapFromSource copies in is stored exactly as received, null
		/// strings included.
		/// </summary>
		public String AcquireAckCode { get { return _acquireAckCode; } set { _acquireAckCode = value; } }
		public String AddressOfMerchant1 { get { return _addressOfMerchant1; } set { _addressOfMerchant1 = value; } }
		public String AddressOfMerchant2 { get { return _addressOfMerchant2; } set { _addressOfMerchant2 = value; } }
		public Int32 Amount { get { return _amount; } set { _amount = value; } }
		public Int32 AmountOfCash { get { return _amountOfCash; } set { _amountOfCash = value; } }
		public Int32 AmountOfGratuity { get { return _amountOfGratuity; } set { _amountOfGratuity = value; } }
		public String ApplicationID { get { return _applicationID; } set { _applicationID = value; } }
		public String AuthCode { get { return _authCode; } set { _authCode = value; } }
		public CardVerificationMethod CardVerificationMethod { get { return _cardVerificationMethod; } set { _cardVerificationMethod = value; } }
		public String ChipCardFileName { get { return _chipCardFileName; } set { _chipCardFileName = value; } }
		public String ChipCardPreferredName { get { return _chipCardPreferredName; } set { _chipCardPreferredName = value; } }
		public Decimal ConversionRate { get { return _conversionRate; } set { _conversionRate = value; } }
		public Decimal ConversionRateExponent { get { return _conversionRateExponent; } set { _conversionRateExponent = value; } }
		public Int32 ConvertedAmount { get { return _convertedAmount; } set { _convertedAmount = value; } }
		public Decimal ConvertedAmountExponent { get { return _convertedAmountExponent; } set { _convertedAmountExponent = value; } }
		public String ConvertedMediumOfExchangeCode { get { return _convertedMediumOfExchangeCode; } set { _convertedMediumOfExchangeCode = value; } }
		public String DateOfExpiration { get { return _dateOfExpiration; } set { _dateOfExpiration = value; } }
		public String DateOfStart { get { return _dateOfStart; } set { _dateOfStart = value; } }
		public Int32 DiagnosticCodes { get { return _diagnosticCodes; } set { _diagnosticCodes = value; } }
		public Int32 DonationAmount { get { return _donationAmount; } set { _donationAmount = value; } }
		public String GemsNumber { get { return _gemsNumber; } set { _gemsNumber = value; } }
		public InputType InputType { get { return _inputType; } set { _inputType = value; } }
		public Boolean IsConvertedTransaction { get { return _isConvertedTransaction; } set { _isConvertedTransaction = value; } }
		public Boolean IsLoyaltyTransaction { get { return _isLoyaltyTransaction; } set { _isLoyaltyTransaction = value; } }
		public String MediumOfExchangeCode { get { return _mediumOfExchangeCode; } set { _mediumOfExchangeCode = value; } }
		public String MerchantID { get { return _merchantID; } set { _merchantID = value; } }
		public String MessageFromHost { get { return _messageFromHost; } set { _messageFromHost = value; } }
		public String MessageID { get { return _messageID; } set { _messageID = value; } }
		public String NameOfCardScheme { get { return _nameOfCardScheme; } set { _nameOfCardScheme = value; } }
		public String NameOfMerchant { get { return _nameOfMerchant; } set { _nameOfMerchant = value; } }
		public String PrimaryAccountNumber { get { return _primaryAccountNumber; } set { _primaryAccountNumber = value; } }
		public String PrimaryAccountNumberSequence { get { return _primaryAccountNumberSequence; } set { _primaryAccountNumberSequence = value; } }
		public String ReceiptID { get { return _receiptID; } set { _receiptID = value; } }
		public Int32 RedeemedAmount { get { return _redeemedAmount; } set { _redeemedAmount = value; } }
		public String ReferenceReceipt { get { return _referenceReceipt; } set { _referenceReceipt = value; } }
		public String TerminalID { get { return _terminalID; } set { _terminalID = value; } }
		public Int32 TotalAmount { get { return _totalAmount; } set { _totalAmount = value; } }
		public DateTime TransactionDate { get { return _transactionDate; } set { _transactionDate = value; } }
		public TransactionResponse TransactionResponse { get { return _transactionResponse; } set { _transactionResponse = value; } }
		public TransactionType TypeResponse { get { return _typeResponse; } set { _typeResponse = value; } }
		/// <summary>
		/// Copies all 40 properties from source into this instance, one statement per property, in
		/// the same order as the declarations above. It matches properties by their exact names
		/// only and never inspects what type source is.
		/// </summary>
		public void MapFromSource(Object source)
		{
			// A null source is ignored rather than rejected: the call returns without touching any
			// field, so a fresh instance keeps its defaults and a reused one keeps its previous
			// values.
			if (source == null)
			{
				return;
			}
			
			// Each line reads the named property from source with GetProperty and an empty
			// argument array, then passes the result as the single argument to the setter of the
			// same name here. The names are string literals, so renaming a property still compiles
			// but fails at run time. A name missing on source, or a value the setter cannot take,
			// throws and leaves every earlier property already copied and every later one
			// unchanged.
			GetType().InvokeMember("AcquireAckCode", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("AcquireAckCode", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("AddressOfMerchant1", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("AddressOfMerchant1", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("AddressOfMerchant2", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("AddressOfMerchant2", BindingFlags.GetProperty, null, source, new object[] {})});
			// Amounts are copied as raw Int32 values with no scaling or range check; for example,
			// a source Amount of 1250 arrives here as 1250.
			GetType().InvokeMember("Amount", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("AmountOfCash", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("AmountOfCash", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("AmountOfGratuity", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("AmountOfGratuity", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("ApplicationID", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("ApplicationID", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("AuthCode", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("AuthCode", BindingFlags.GetProperty, null, source, new object[] {})});
			// The getter's result comes back boxed as object, so this cast unboxes it to this
			// namespace's CardVerificationMethod before it is set. A boxed value the cast cannot
			// unbox throws InvalidCastException, with the same partial-copy outcome as any other
			// failure.
			GetType().InvokeMember("CardVerificationMethod", BindingFlags.SetProperty, null, this, new object[] {(CardVerificationMethod)source.GetType().InvokeMember("CardVerificationMethod", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("ChipCardFileName", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("ChipCardFileName", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("ChipCardPreferredName", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("ChipCardPreferredName", BindingFlags.GetProperty, null, source, new object[] {})});
			// The rate, its exponent and the converted amount's exponent are copied as separate
			// values; no calculation in this method combines a rate with its exponent or an amount
			// with its exponent.
			GetType().InvokeMember("ConversionRate", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("ConversionRate", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("ConversionRateExponent", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("ConversionRateExponent", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("ConvertedAmount", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("ConvertedAmount", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("ConvertedAmountExponent", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("ConvertedMediumOfExchangeCode", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("DateOfExpiration", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("DateOfExpiration", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("DateOfStart", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("DateOfStart", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("DiagnosticCodes", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("DiagnosticCodes", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("DonationAmount", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("DonationAmount", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("GemsNumber", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("GemsNumber", BindingFlags.GetProperty, null, source, new object[] {})});
			// The same unboxing cast as for CardVerificationMethod, here to InputType.
			GetType().InvokeMember("InputType", BindingFlags.SetProperty, null, this, new object[] {(InputType)source.GetType().InvokeMember("InputType", BindingFlags.GetProperty, null, source, new object[] {})});
			// Flags are copied as they are; nothing here ties IsConvertedTransaction to the
			// converted fields above having values, or IsLoyaltyTransaction to RedeemedAmount.
			GetType().InvokeMember("IsConvertedTransaction", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("IsConvertedTransaction", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("IsLoyaltyTransaction", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("MediumOfExchangeCode", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("MerchantID", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("MerchantID", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("MessageFromHost", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("MessageFromHost", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("MessageID", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("MessageID", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("NameOfCardScheme", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("NameOfCardScheme", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("NameOfMerchant", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("NameOfMerchant", BindingFlags.GetProperty, null, source, new object[] {})});
			// The account number and its sequence are copied exactly as the source holds them;
			// this method does not mask, trim or reformat either string.
			GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("PrimaryAccountNumber", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("PrimaryAccountNumberSequence", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("ReceiptID", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("ReceiptID", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("RedeemedAmount", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("RedeemedAmount", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("ReferenceReceipt", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("ReferenceReceipt", BindingFlags.GetProperty, null, source, new object[] {})});
			GetType().InvokeMember("TerminalID", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("TerminalID", BindingFlags.GetProperty, null, source, new object[] {})});
			// TotalAmount is taken from the source rather than computed, so it is not derived here
			// from Amount, AmountOfCash, AmountOfGratuity or DonationAmount, and it can differ
			// from their sum.
			GetType().InvokeMember("TotalAmount", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("TotalAmount", BindingFlags.GetProperty, null, source, new object[] {})});
			// DateTime is a value type, so the boxed source value is copied whole, Kind included,
			// with no time-zone conversion.
			GetType().InvokeMember("TransactionDate", BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("TransactionDate", BindingFlags.GetProperty, null, source, new object[] {})});
			// Unboxed to TransactionResponse before it is set, as with the other enum properties.
			GetType().InvokeMember("TransactionResponse", BindingFlags.SetProperty, null, this, new object[] {(TransactionResponse)source.GetType().InvokeMember("TransactionResponse", BindingFlags.GetProperty, null, source, new object[] {})});
			// TypeResponse is typed as TransactionType, so the cast targets that enum rather than
			// a type named after the property. Once this last line completes, every property holds
			// the source's value.
			GetType().InvokeMember("TypeResponse", BindingFlags.SetProperty, null, this, new object[] {(TransactionType)source.GetType().InvokeMember("TypeResponse", BindingFlags.GetProperty, null, source, new object[] {})});
		}
	}
}
