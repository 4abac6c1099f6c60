/*
 * Carries one signature-details record across a COM boundary and copies it field by field to and
 * from another object. MapFromSource reads every property from a late-bound object and fills this
 * instance. MapToSource builds a new Service.SignatureDetails from this instance. MapToEmptySource
 * writes into an object the caller supplies and returns that same object. The three enum fields
 * are converted by member name through ToString and Enum.Parse, so the enum types on both sides
 * must share member names.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The fixed Guid gives COM clients a stable class identifier. ClassInterfaceType.None stops
	/// COM from generating a class interface, so COM clients reach these members only through
	/// ISignatureDetails.
	/// </summary>
	[Guid("91ab0f45-d92c-4d64-949f-743db6648c39")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SignatureDetails : ISignatureDetails
	{
		public string AccountNumber { get; set; }
		public string AccountSequenceNumber { get; set; }
		public string AcquireAckCode { get; set; }
		public string Address1OfMerchant { get; set; }
		public string Address2OfMerchant { get; set; }
		public int Amount { get; set; }
		public int AmountOfCash { get; set; }
		public int AmountOfGratuity { get; set; }
		public string ApplicationID { get; set; }
		public string AuthCode { get; set; }
		public CardVerificationMethod CardVerificationMethod { get; set; }
		public string ChipCardFileName { get; set; }
		public string ChipCardPreferredName { get; set; }
		public decimal ConversionRate { get; set; }
		public decimal ConversionRateExponent { get; set; }
		public int ConvertedAmount { get; set; }
		public decimal ConvertedAmountExponent { get; set; }
		public string ConvertedMediumOfExchangeCode { get; set; }
		public string DateOfExpiration { get; set; }
		public string DateOfStart { get; set; }
		public int DonationAmount { get; set; }
		public string GemsNumber { get; set; }
		public InputType InputType { get; set; }
		public bool IsConvertedTransaction { get; set; }
		public bool IsLoyaltyTransaction { get; set; }
		public string MediumOfExchangeCode { get; set; }
		public string MerchantID { get; set; }
		public string Message { get; set; }
		public string NameOfMerchant { get; set; }
		public string PrimaryAccountNumber { get; set; }
		public string PrimaryAccountNumberSequence { get; set; }
		public string ReceiptID { get; set; }
		public int RedeemedAmount { get; set; }
		public string ReferenceReceipt { get; set; }
		public int TotalAmount { get; set; }
		public DateTime TransactionDate { get; set; }
		public TransactionType Type { get; set; }
		public string TerminalId { get; set; }

		/// <summary>
		/// Because source is dynamic, each property name and type is resolved at run time. A
		/// missing property or an unconvertible value throws RuntimeBinderException at that
		/// assignment. A null source is logged and leaves this instance unchanged, with no
		/// exception.
		/// </summary>
		public void MapFromSource(dynamic source)
		{
			if (source == null)
			{
				Logging.Instance.Error("Type SignatureDetails MapFromSource source object is null.");

				return;
			}

			// Properties are assigned one by one in this order with no rollback. If a later line
			// throws, the earlier properties already hold the new values and the rest keep their
			// old ones.
			AccountNumber = source.AccountNumber;
			AccountSequenceNumber = source.AccountSequenceNumber;
			AcquireAckCode = source.AcquireAckCode;
			Address1OfMerchant = source.Address1OfMerchant;
			Address2OfMerchant = source.Address2OfMerchant;
			Amount = source.Amount;
			AmountOfCash = source.AmountOfCash;
			AmountOfGratuity = source.AmountOfGratuity;
			ApplicationID = source.ApplicationID;
			AuthCode = source.AuthCode;
			// The enum is matched by name, not by number. A source member whose name has no
			// counterpart here makes Enum.Parse throw ArgumentException. A numeric value with no
			// defined name, for example 7, turns into the string "7". Enum.Parse accepts that
			// string, so the same number arrives here unchanged even though it is undefined.
			CardVerificationMethod = (CardVerificationMethod)Enum.Parse(typeof(CardVerificationMethod), source.CardVerificationMethod.ToString());
			ChipCardFileName = source.ChipCardFileName;
			ChipCardPreferredName = source.ChipCardPreferredName;
			ConversionRate = source.ConversionRate;
			ConversionRateExponent = source.ConversionRateExponent;
			ConvertedAmount = source.ConvertedAmount;
			ConvertedAmountExponent = source.ConvertedAmountExponent;
			ConvertedMediumOfExchangeCode = source.ConvertedMediumOfExchangeCode;
			DateOfExpiration = source.DateOfExpiration;
			DateOfStart = source.DateOfStart;
			DonationAmount = source.DonationAmount;
			GemsNumber = source.GemsNumber;
			// InputType is converted by name in the same way, with the same failure on unmatched
			// names and the same pass-through of undefined numbers.
			InputType = (InputType)Enum.Parse(typeof(InputType), source.InputType.ToString());
			IsConvertedTransaction = source.IsConvertedTransaction;
			IsLoyaltyTransaction = source.IsLoyaltyTransaction;
			MediumOfExchangeCode = source.MediumOfExchangeCode;
			MerchantID = source.MerchantID;
			Message = source.Message;
			NameOfMerchant = source.NameOfMerchant;
			PrimaryAccountNumber = source.PrimaryAccountNumber;
			PrimaryAccountNumberSequence = source.PrimaryAccountNumberSequence;
			ReceiptID = source.ReceiptID;
			RedeemedAmount = source.RedeemedAmount;
			ReferenceReceipt = source.ReferenceReceipt;
			TotalAmount = source.TotalAmount;
			TransactionDate = source.TransactionDate;
			// Type is converted by name like the other enums. It is the last enum assigned, so a
			// failure here leaves every earlier property already overwritten.
			Type = (TransactionType)Enum.Parse(typeof(TransactionType), source.Type.ToString());
			TerminalId = source.TerminalId;
		}

		/// <summary>
		/// Each call returns a new Service.SignatureDetails built from the current property values.
		/// The enum properties are mapped by name into the Service namespace enums. A name missing
		/// on the Service side throws ArgumentException before the object is returned.
		/// </summary>
		public Service.SignatureDetails MapToSource()
		{
			return new Service.SignatureDetails
			{
				AccountNumber = AccountNumber,
				AccountSequenceNumber = AccountSequenceNumber,
				AcquireAckCode = AcquireAckCode,
				Address1OfMerchant = Address1OfMerchant,
				Address2OfMerchant = Address2OfMerchant,
				Amount = Amount,
				AmountOfCash = AmountOfCash,
				AmountOfGratuity = AmountOfGratuity,
				ApplicationID = ApplicationID,
				AuthCode = AuthCode,
				CardVerificationMethod = (ZENRIVAN.Terminal.Link.Bridge.Service.CardVerificationMethod)Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.CardVerificationMethod), this.CardVerificationMethod.ToString()),
				ChipCardFileName = ChipCardFileName,
				ChipCardPreferredName = ChipCardPreferredName,
				ConversionRate = ConversionRate,
				ConversionRateExponent = ConversionRateExponent,
				ConvertedAmount = ConvertedAmount,
				ConvertedAmountExponent = ConvertedAmountExponent,
				ConvertedMediumOfExchangeCode = ConvertedMediumOfExchangeCode,
				DateOfExpiration = DateOfExpiration,
				DateOfStart = DateOfStart,
				DonationAmount = DonationAmount,
				GemsNumber = GemsNumber,
				InputType = (ZENRIVAN.Terminal.Link.Bridge.Service.InputType)Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.InputType), this.InputType.ToString()),
				IsConvertedTransaction = IsConvertedTransaction,
				IsLoyaltyTransaction = IsLoyaltyTransaction,
				MediumOfExchangeCode = MediumOfExchangeCode,
				MerchantID = MerchantID,
				Message = Message,
				NameOfMerchant = NameOfMerchant,
				PrimaryAccountNumber = PrimaryAccountNumber,
				PrimaryAccountNumberSequence = PrimaryAccountNumberSequence,
				ReceiptID = ReceiptID,
				RedeemedAmount = RedeemedAmount,
				ReferenceReceipt = ReferenceReceipt,
				TotalAmount = TotalAmount,
				TransactionDate = TransactionDate,
				Type = (ZENRIVAN.Terminal.Link.Bridge.Service.TransactionType)Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TransactionType), Type.ToString()),
				TerminalId = TerminalId
			};
		}

		/// <summary>
		/// Writes every property into the object passed in, through late binding, and returns that
		/// object. A null argument or a property the target lacks throws RuntimeBinderException
		/// partway through. Properties already written keep the new values.
		/// </summary>
		public object MapToEmptySource(dynamic source)
		{
			source.AccountNumber = AccountNumber;
			source.AccountSequenceNumber = AccountSequenceNumber;
			source.AcquireAckCode = AcquireAckCode;
			source.Address1OfMerchant = Address1OfMerchant;
			source.Address2OfMerchant = Address2OfMerchant;
			source.Amount = Amount;
			source.AmountOfCash = AmountOfCash;
			source.AmountOfGratuity = AmountOfGratuity;
			source.ApplicationID = ApplicationID;
			source.AuthCode = AuthCode;
			// The enum type to parse into comes from the value currently in the target's property,
			// not from a fixed type. That property must already hold a value of the target's enum
			// type before this line reads it. The value is read before the assignment overwrites
			// it.
			source.CardVerificationMethod = Enum.Parse(source.CardVerificationMethod.GetType(), CardVerificationMethod.ToString());
			source.ChipCardFileName = ChipCardFileName;
			source.ChipCardPreferredName = ChipCardPreferredName;
			source.ConversionRate = ConversionRate;
			source.ConversionRateExponent = ConversionRateExponent;
			source.ConvertedAmount = ConvertedAmount;
			source.ConvertedAmountExponent = ConvertedAmountExponent;
			source.ConvertedMediumOfExchangeCode = ConvertedMediumOfExchangeCode;
			source.DateOfExpiration = DateOfExpiration;
			source.DateOfStart = DateOfStart;
			source.DonationAmount = DonationAmount;
			source.GemsNumber = GemsNumber;
			// InputType uses the same approach: its current value in the target decides which enum
			// type the name is parsed into.
			source.InputType = Enum.Parse(source.InputType.GetType(), InputType.ToString());
			source.IsConvertedTransaction = IsConvertedTransaction;
			source.IsLoyaltyTransaction = IsLoyaltyTransaction;
			source.MediumOfExchangeCode = MediumOfExchangeCode;
			source.MerchantID = MerchantID;
			source.Message = Message;
			source.NameOfMerchant = NameOfMerchant;
			source.PrimaryAccountNumber = PrimaryAccountNumber;
			source.PrimaryAccountNumberSequence = PrimaryAccountNumberSequence;
			source.ReceiptID = ReceiptID;
			source.RedeemedAmount = RedeemedAmount;
			source.ReferenceReceipt = ReferenceReceipt;
			source.TotalAmount = TotalAmount;
			source.TransactionDate = TransactionDate;
			// Type also takes its target enum type from the value already in the target's Type
			// property.
			source.Type = Enum.Parse(source.Type.GetType(), Type.ToString());
			source.TerminalId = TerminalId;

			// The caller gets back the same instance it passed in, typed as object, so the
			// original reference and the returned one see the same changes.
			return source;
		}
	}
}
