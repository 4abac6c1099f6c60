/*
 * Holds one signature record for COM clients and copies it field by field to and from other
 * objects with the same member names. MapFromSource reads from any such object through dynamic
 * binding, MapToSource builds a new RemoteSettleTerminalService.SignatureDetails, and
 * MapToEmptySource writes into an object the caller supplies and hands it back. The three enum
 * fields are carried across by name, using ToString and then Enum.Parse, so the enums on both
 * sides must share member names. The class keeps no state beyond its auto-properties, and the map
 * methods may be called in any order.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM clients reach these
	/// members only through ISignatureDetails; a member added here stays hidden from COM until it
	/// is also declared on that interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("a71e7c7e-d279-4de3-b0c4-1838052a49ba")]
	public class SignatureDetails : ISignatureDetails
	{
		public string AccountNumber
		{
			get;
			set;
		}

		public string AccountSequenceNumber
		{
			get;
			set;
		}

		public string AcquireAckCode
		{
			get;
			set;
		}

		public string Address1OfMerchant
		{
			get;
			set;
		}

		public string Address2OfMerchant
		{
			get;
			set;
		}

		public int Amount
		{
			get;
			set;
		}

		public int AmountOfCash
		{
			get;
			set;
		}

		public int AmountOfGratuity
		{
			get;
			set;
		}

		public string ApplicationID
		{
			get;
			set;
		}

		public string AuthCode
		{
			get;
			set;
		}

		public CardVerificationMethod CardVerificationMethod
		{
			get;
			set;
		}

		public string ChipCardFileName
		{
			get;
			set;
		}

		public string ChipCardPreferredName
		{
			get;
			set;
		}

		public decimal ConversionRate
		{
			get;
			set;
		}

		public decimal ConversionRateExponent
		{
			get;
			set;
		}

		public int ConvertedAmount
		{
			get;
			set;
		}

		public decimal ConvertedAmountExponent
		{
			get;
			set;
		}

		public string ConvertedMediumOfExchangeCode
		{
			get;
			set;
		}

		public string DateOfExpiration
		{
			get;
			set;
		}

		public string DateOfStart
		{
			get;
			set;
		}

		public int DonationAmount
		{
			get;
			set;
		}

		public string GemsNumber
		{
			get;
			set;
		}

		public InputType InputType
		{
			get;
			set;
		}

		public bool IsConvertedTransaction
		{
			get;
			set;
		}

		public bool IsLoyaltyTransaction
		{
			get;
			set;
		}

		public string MediumOfExchangeCode
		{
			get;
			set;
		}

		public string MerchantID
		{
			get;
			set;
		}

		public string Message
		{
			get;
			set;
		}

		public string NameOfMerchant
		{
			get;
			set;
		}

		public string PrimaryAccountNumber
		{
			get;
			set;
		}

		public string PrimaryAccountNumberSequence
		{
			get;
			set;
		}

		public string ReceiptID
		{
			get;
			set;
		}

		public int RedeemedAmount
		{
			get;
			set;
		}

		public string ReferenceReceipt
		{
			get;
			set;
		}

		public int TotalAmount
		{
			get;
			set;
		}

		public DateTime TransactionDate
		{
			get;
			set;
		}

		public TransactionType Type
		{
			get;
			set;
		}

		public string TerminalId
		{
			get;
			set;
		}

		/// <summary>
		/// A null source is only logged: no exception is thrown and every property keeps its
		/// earlier value. Each member is bound at run time, so a member missing on the source, or a
		/// value with no implicit conversion to the property's type, throws a
		/// RuntimeBinderException. The properties assigned before that point keep their new values,
		/// so the copy is left partial.
		/// </summary>
		public void MapFromSource(dynamic source)
		{
			if (source == null)
			{
				Logging.Instance.Error("Type SignatureDetails MapFromSource source object is null.");
			}
			else
			{
				// Strings are assigned as references, and a null source member simply becomes a
				// null property here.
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
				// The enum is matched by name: the source value's ToString text is parsed into the
				// local CardVerificationMethod. A name the local enum lacks makes Enum.Parse throw
				// ArgumentException. An undefined source value prints as digits, such as "7", and
				// Enum.Parse accepts that numeric text as the local value 7 without checking it. A
				// null source member throws before Parse is reached.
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
				// InputType goes through the same by-name conversion as CardVerificationMethod, so
				// it fails the same way on names the local enum lacks.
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
				// The source member must convert implicitly to DateTime, or binding fails at run
				// time.
				TransactionDate = source.TransactionDate;
				// Type is also converted by name, here into the local TransactionType.
				Type = (TransactionType)Enum.Parse(typeof(TransactionType), source.Type.ToString());
				TerminalId = source.TerminalId;
			}
		}

		/// <summary>
		/// Each call returns a new service object and leaves this instance unchanged. The three
		/// enums are parsed by name in the opposite direction, so a local enum name missing from
		/// the service enum throws ArgumentException while the object is being built, and no object
		/// is returned.
		/// </summary>
		public RemoteSettleTerminalService.SignatureDetails MapToSource()
		{
			return new RemoteSettleTerminalService.SignatureDetails
			{
				AccountNumber = this.AccountNumber,
				AccountSequenceNumber = this.AccountSequenceNumber,
				AcquireAckCode = this.AcquireAckCode,
				Address1OfMerchant = this.Address1OfMerchant,
				Address2OfMerchant = this.Address2OfMerchant,
				Amount = this.Amount,
				AmountOfCash = this.AmountOfCash,
				AmountOfGratuity = this.AmountOfGratuity,
				ApplicationID = this.ApplicationID,
				AuthCode = this.AuthCode,
				CardVerificationMethod = (RemoteSettleTerminalService.CardVerificationMethod)Enum.Parse(typeof(RemoteSettleTerminalService.CardVerificationMethod), this.CardVerificationMethod.ToString()),
				ChipCardFileName = this.ChipCardFileName,
				ChipCardPreferredName = this.ChipCardPreferredName,
				ConversionRate = this.ConversionRate,
				ConversionRateExponent = this.ConversionRateExponent,
				ConvertedAmount = this.ConvertedAmount,
				ConvertedAmountExponent = this.ConvertedAmountExponent,
				ConvertedMediumOfExchangeCode = this.ConvertedMediumOfExchangeCode,
				DateOfExpiration = this.DateOfExpiration,
				DateOfStart = this.DateOfStart,
				DonationAmount = this.DonationAmount,
				GemsNumber = this.GemsNumber,
				InputType = (RemoteSettleTerminalService.InputType)Enum.Parse(typeof(RemoteSettleTerminalService.InputType), this.InputType.ToString()),
				IsConvertedTransaction = this.IsConvertedTransaction,
				IsLoyaltyTransaction = this.IsLoyaltyTransaction,
				MediumOfExchangeCode = this.MediumOfExchangeCode,
				MerchantID = this.MerchantID,
				Message = this.Message,
				NameOfMerchant = this.NameOfMerchant,
				PrimaryAccountNumber = this.PrimaryAccountNumber,
				PrimaryAccountNumberSequence = this.PrimaryAccountNumberSequence,
				ReceiptID = this.ReceiptID,
				RedeemedAmount = this.RedeemedAmount,
				ReferenceReceipt = this.ReferenceReceipt,
				TotalAmount = this.TotalAmount,
				TransactionDate = this.TransactionDate,
				Type = (RemoteSettleTerminalService.TransactionType)Enum.Parse(typeof(RemoteSettleTerminalService.TransactionType), this.Type.ToString()),
				TerminalId = this.TerminalId
			};
		}

		/// <summary>
		/// Unlike MapFromSource, this method has no null check: a null source throws a
		/// RuntimeBinderException at the first assignment. The members are written in order, so a
		/// failure partway leaves the caller's object partly updated.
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
			// The target enum type is read from the value already in source, so the method works
			// with any object whose enum member names match, without naming the service type. That
			// member must not be null, because GetType would fail on it.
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
			// InputType is converted the same way, using the type of the value already in
			// source.InputType.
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
			// Type is converted last among the enums, again using the type of the value already in
			// source.Type.
			source.Type = Enum.Parse(source.Type.GetType(), Type.ToString());
			source.TerminalId = TerminalId;
			// The same instance that was passed in comes back, typed as object, so the caller
			// casts it back to its own type.
			dynamic result = source;
			return result;
		}
	}
}
