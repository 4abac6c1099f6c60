using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.InteropServices;
namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail {
    /// <summary>
    /// Class TransactionOut.
    /// </summary>
    [Guid("52c59801-068e-4045-b87d-05746a0ffe0d")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class TransactionOut : ITransactionOut {
        /// <summary>
        /// Gets or sets the acquire ack code.
        /// </summary>
        /// <value>The acquire ack code.</value>
        public string AcquireAckCode { get; set; }
        /// <summary>
        /// Gets or sets the address of merchant1.
        /// </summary>
        /// <value>The address of merchant1.</value>
        public string AddressOfMerchant1 { get; set; }
        /// <summary>
        /// Gets or sets the address of merchant2.
        /// </summary>
        /// <value>The address of merchant2.</value>
        public string AddressOfMerchant2 { get; set; }
        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public int Amount { get; set; }
        /// <summary>
        /// Gets or sets the amount of cash.
        /// </summary>
        /// <value>The amount of cash.</value>
        public int AmountOfCash { get; set; }
        /// <summary>
        /// Gets or sets the amount of gratuity.
        /// </summary>
        /// <value>The amount of gratuity.</value>
        public int AmountOfGratuity { get; set; }
        /// <summary>
        /// Gets or sets the application identifier.
        /// </summary>
        /// <value>The application identifier.</value>
        public string ApplicationID { get; set; }
        /// <summary>
        /// Gets or sets the authorization code.
        /// </summary>
        /// <value>The authorization code.</value>
        public string AuthCode { get; set; }
        /// <summary>
        /// Gets or sets the card verification method.
        /// </summary>
        /// <value>The card verification method.</value>
        public CardVerificationMethod CardVerificationMethod { get; set; }
        /// <summary>
        /// Gets or sets the name of the chip card file.
        /// </summary>
        /// <value>The name of the chip card file.</value>
        public string ChipCardFileName { get; set; }
        /// <summary>
        /// Gets or sets the name of the chip card preferred.
        /// </summary>
        /// <value>The name of the chip card preferred.</value>
        public string ChipCardPreferredName { get; set; }
        /// <summary>
        /// Gets or sets the conversion rate.
        /// </summary>
        /// <value>The conversion rate.</value>
        public decimal ConversionRate { get; set; }
        /// <summary>
        /// Gets or sets the conversion rate exponent.
        /// </summary>
        /// <value>The conversion rate exponent.</value>
        public decimal ConversionRateExponent { get; set; }
        /// <summary>
        /// Gets or sets the converted amount.
        /// </summary>
        /// <value>The converted amount.</value>
        public int ConvertedAmount { get; set; }
        /// <summary>
        /// Gets or sets the converted amount exponent.
        /// </summary>
        /// <value>The converted amount exponent.</value>
        public decimal ConvertedAmountExponent { get; set; }
        /// <summary>
        /// Gets or sets the converted medium of exchange code.
        /// </summary>
        /// <value>The converted medium of exchange code.</value>
        public string ConvertedMediumOfExchangeCode { get; set; }
        /// <summary>
        /// Gets or sets the date of expiration.
        /// </summary>
        /// <value>The date of expiration.</value>
        public string DateOfExpiration { get; set; }
        /// <summary>
        /// Gets or sets the date of start.
        /// </summary>
        /// <value>The date of start.</value>
        public string DateOfStart { get; set; }
        /// <summary>
        /// Gets or sets the diagnostic codes.
        /// </summary>
        /// <value>The diagnostic codes.</value>
        public int DiagnosticCodes { get; set; }
        /// <summary>
        /// Gets or sets the donation amount.
        /// </summary>
        /// <value>The donation amount.</value>
        public int DonationAmount { get; set; }
        /// <summary>
        /// Gets or sets the gems number.
        /// </summary>
        /// <value>The gems number.</value>
        public string GemsNumber { get; set; }
        /// <summary>
        /// Gets or sets the type of the input.
        /// </summary>
        /// <value>The type of the input.</value>
        public InputType InputType { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is converted transaction.
        /// </summary>
        /// <value><c>true</c> if this instance is converted transaction; otherwise, <c>false</c>.</value>
        public bool IsConvertedTransaction { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is loyalty transaction.
        /// </summary>
        /// <value><c>true</c> if this instance is loyalty transaction; otherwise, <c>false</c>.</value>
        public bool IsLoyaltyTransaction { get; set; }
        /// <summary>
        /// Gets or sets the medium of exchange code.
        /// </summary>
        /// <value>The medium of exchange code.</value>
        public string MediumOfExchangeCode { get; set; }
        /// <summary>
        /// Gets or sets the merchant identifier.
        /// </summary>
        /// <value>The merchant identifier.</value>
        public string MerchantID { get; set; }
        /// <summary>
        /// Gets or sets the message from host.
        /// </summary>
        /// <value>The message from host.</value>
        public string MessageFromHost { get; set; }
        /// <summary>
        /// Gets or sets the message identifier.
        /// </summary>
        /// <value>The message identifier.</value>
        public string MessageID { get; set; }
        /// <summary>
        /// Gets or sets the name of the card scheme.
        /// </summary>
        /// <value>The name of the card scheme.</value>
        public string NameOfCardScheme { get; set; }
        /// <summary>
        /// Gets or sets the name of the merchant.
        /// </summary>
        /// <value>The name of the merchant.</value>
        public string NameOfMerchant { get; set; }
        /// <summary>
        /// Gets or sets the primary account number.
        /// </summary>
        /// <value>The primary account number.</value>
        public string PrimaryAccountNumber { get; set; }
        /// <summary>
        /// Gets or sets the primary account number sequence.
        /// </summary>
        /// <value>The primary account number sequence.</value>
        public string PrimaryAccountNumberSequence { get; set; }
        /// <summary>
        /// Gets or sets the receipt identifier.
        /// </summary>
        /// <value>The receipt identifier.</value>
        public string ReceiptID { get; set; }
        /// <summary>
        /// Gets or sets the redeemed amount.
        /// </summary>
        /// <value>The redeemed amount.</value>
        public int RedeemedAmount { get; set; }
        /// <summary>
        /// Gets or sets the reference receipt.
        /// </summary>
        /// <value>The reference receipt.</value>
        public string ReferenceReceipt { get; set; }
        /// <summary>
        /// Gets or sets the terminal identifier.
        /// </summary>
        /// <value>The terminal identifier.</value>
        public string TerminalID { get; set; }
        /// <summary>
        /// Gets or sets the total amount.
        /// </summary>
        /// <value>The total amount.</value>
        public int TotalAmount { get; set; }
        /// <summary>
        /// Gets or sets the transaction date.
        /// </summary>
        /// <value>The transaction date.</value>
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// Gets or sets the transaction response.
        /// </summary>
        /// <value>The transaction response.</value>
        public TransactionResponse TransactionResponse { get; set; }
        /// <summary>
        /// Gets or sets the type response.
        /// </summary>
        /// <value>The type response.</value>
        public TransactionType TypeResponse { get; set; }
        /// <summary>
        /// Maps from source.
        /// </summary>
        /// <param name="source">The source.</param>
        public void MapFromSource(dynamic source) { 
            if(source == null) {
                Logging.Instance.Error("Type TransactionOut MapFromSource source object is null."); 
                return;
            }
            AcquireAckCode = source.AcquireAckCode;
            AddressOfMerchant1 = source.AddressOfMerchant1;
            AddressOfMerchant2 = source.AddressOfMerchant2;
            Amount = source.Amount;
            AmountOfCash = source.AmountOfCash;
            AmountOfGratuity = source.AmountOfGratuity;
            ApplicationID = source.ApplicationID;
            AuthCode = source.AuthCode;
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
            DiagnosticCodes = source.DiagnosticCodes;
            DonationAmount = source.DonationAmount;
            GemsNumber = source.GemsNumber;
            InputType = (InputType)Enum.Parse(typeof(InputType), source.InputType.ToString());
            IsConvertedTransaction = source.IsConvertedTransaction;
            IsLoyaltyTransaction = source.IsLoyaltyTransaction;
            MediumOfExchangeCode = source.MediumOfExchangeCode;
            MerchantID = source.MerchantID;
            MessageFromHost = source.MessageFromHost;
            MessageID = source.MessageID;
            NameOfCardScheme = source.NameOfCardScheme;
            NameOfMerchant = source.NameOfMerchant;
            PrimaryAccountNumber = source.PrimaryAccountNumber;
            PrimaryAccountNumberSequence = source.PrimaryAccountNumberSequence;
            ReceiptID = source.ReceiptID;
            RedeemedAmount = source.RedeemedAmount;
            ReferenceReceipt = source.ReferenceReceipt;
            TerminalID = source.TerminalID;
            TotalAmount = source.TotalAmount;
            TransactionDate = source.TransactionDate;
            TransactionResponse = (TransactionResponse)Enum.Parse(typeof(TransactionResponse), source.TransactionResponse.ToString());
            TypeResponse = (TransactionType)Enum.Parse(typeof(TransactionType), source.TypeResponse.ToString());
        }
        /// <summary>
        /// Maps to source.
        /// </summary>
        /// <returns>TransactionOut.</returns>
        public Service.TransactionOut MapToSource() {
            return new Service.TransactionOut {
                AcquireAckCode = this.AcquireAckCode,
                AddressOfMerchant1 = this.AddressOfMerchant1,
                AddressOfMerchant2 = this.AddressOfMerchant2,
                Amount = this.Amount,
                AmountOfCash = this.AmountOfCash,
                AmountOfGratuity = this.AmountOfGratuity,
                ApplicationID = this.ApplicationID,
                AuthCode = this.AuthCode,
                CardVerificationMethod = (Service.CardVerificationMethod)Enum.Parse(typeof(Service.CardVerificationMethod), this.CardVerificationMethod.ToString()),
                ChipCardFileName = this.ChipCardFileName,
                ChipCardPreferredName = this.ChipCardPreferredName,
                ConversionRate = this.ConversionRate,
                ConversionRateExponent = this.ConversionRateExponent,
                ConvertedAmount = this.ConvertedAmount,
                ConvertedAmountExponent = this.ConvertedAmountExponent,
                ConvertedMediumOfExchangeCode = this.ConvertedMediumOfExchangeCode,
                DateOfExpiration = this.DateOfExpiration,
                DateOfStart = this.DateOfStart,
                DiagnosticCodes = this.DiagnosticCodes,
                DonationAmount = this.DonationAmount,
                GemsNumber = this.GemsNumber,
                InputType = (Service.InputType)Enum.Parse(typeof(Service.InputType), this.InputType.ToString()),
                IsConvertedTransaction = this.IsConvertedTransaction,
                IsLoyaltyTransaction = this.IsLoyaltyTransaction,
                MediumOfExchangeCode = this.MediumOfExchangeCode,
                MerchantID = this.MerchantID,
                MessageFromHost = this.MessageFromHost,
                MessageID = this.MessageID,
                NameOfCardScheme = this.NameOfCardScheme,
                NameOfMerchant = this.NameOfMerchant,
                PrimaryAccountNumber = this.PrimaryAccountNumber,
                PrimaryAccountNumberSequence = this.PrimaryAccountNumberSequence,
                ReceiptID = this.ReceiptID,
                RedeemedAmount = this.RedeemedAmount,
                ReferenceReceipt = this.ReferenceReceipt,
                TerminalID = this.TerminalID,
                TotalAmount = this.TotalAmount,
                TransactionDate = this.TransactionDate,
                TransactionResponse = (Service.TransactionResponse)Enum.Parse(typeof(Service.TransactionResponse), this.TransactionResponse.ToString()),
                TypeResponse = (Service.TransactionType)Enum.Parse(typeof(Service.TransactionType), this.TypeResponse.ToString())
            };
        }
        /// <summary>
        /// Maps to empty source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>System.Object.</returns>
        public object MapToEmptySource(dynamic source) {
            source.AcquireAckCode = this.AcquireAckCode;
            source.AddressOfMerchant1 = this.AddressOfMerchant1;
            source.AddressOfMerchant2 = this.AddressOfMerchant2;
            source.Amount = this.Amount;
            source.AmountOfCash = this.AmountOfCash;
            source.AmountOfGratuity = this.AmountOfGratuity;
            source.ApplicationID = this.ApplicationID;
            source.AuthCode = this.AuthCode;
            source.CardVerificationMethod = Enum.Parse(source.CardVerificationMethod.GetType(), this.CardVerificationMethod.ToString());
            source.ChipCardFileName = this.ChipCardFileName;
            source.ChipCardPreferredName = this.ChipCardPreferredName;
            source.ConversionRate = this.ConversionRate;
            source.ConversionRateExponent = this.ConversionRateExponent;
            source.ConvertedAmount = this.ConvertedAmount;
            source.ConvertedAmountExponent = this.ConvertedAmountExponent;
            source.ConvertedMediumOfExchangeCode = this.ConvertedMediumOfExchangeCode;
            source.DateOfExpiration = this.DateOfExpiration;
            source.DateOfStart = this.DateOfStart;
            source.DiagnosticCodes = this.DiagnosticCodes;
            source.DonationAmount = this.DonationAmount;
            source.GemsNumber = this.GemsNumber;
            source.InputType = Enum.Parse(source.InputType.GetType(), this.InputType.ToString());
            source.IsConvertedTransaction = this.IsConvertedTransaction;
            source.IsLoyaltyTransaction = this.IsLoyaltyTransaction;
            source.MediumOfExchangeCode = this.MediumOfExchangeCode;
            source.MerchantID = this.MerchantID;
            source.MessageFromHost = this.MessageFromHost;
            source.MessageID = this.MessageID;
            source.NameOfCardScheme = this.NameOfCardScheme;
            source.NameOfMerchant = this.NameOfMerchant;
            source.PrimaryAccountNumber = this.PrimaryAccountNumber;
            source.PrimaryAccountNumberSequence = this.PrimaryAccountNumberSequence;
            source.ReceiptID = this.ReceiptID;
            source.RedeemedAmount = this.RedeemedAmount;
            source.ReferenceReceipt = this.ReferenceReceipt;
            source.TerminalID = this.TerminalID;
            source.TotalAmount = this.TotalAmount;
            source.TransactionDate = this.TransactionDate;
            source.TransactionResponse = Enum.Parse(source.TransactionResponse.GetType(), this.TransactionResponse.ToString());
            source.TypeResponse = Enum.Parse(source.TypeResponse.GetType(), this.TypeResponse.ToString());
            return source;
        }
    }
}
