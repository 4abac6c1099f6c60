/*
 * Copies a card-payment finalize record in both directions between a COM-visible class and the
 * settlement service's own type. MapFromSource reads any object with matching member names through
 * the dynamic binder. MapToSource builds a new service object, and MapToEmptySource fills one the
 * caller supplies. Enum fields cross between the two sides by member name, through ToString and
 * Enum.Parse, so the paired enum types must share names. Split-bill parts are mapped one at a time
 * through SplitBillTransaction's own mapping methods, so nested data follows the same three paths.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach the members only through
    /// ITransactionFinalize. The fixed Guid keeps the registered class identity the same across
    /// builds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("e7fcd94f-c0c2-4de6-a527-e6b460b99d3e")]
    [ComVisible(true)]
    public class TransactionFinalize : ITransactionFinalize
    {
        /// <summary>
        /// Special AuthCode used in cancellation
        /// Can be one of the following if this
        /// Transaction is used as input parameter
        /// in PerformCancellation
        /// PreAuth - Cancel PreAuth by PreAuthCode
        /// InternalSale - Cancel Sale/Refund by PosTxnId
        /// ExternalSale - Cancel Sale/Refund by ReferenceNo
        /// ExternalOriginalSale - Cancel Sale/Refund by UCI + (RetrievalReferenceNumber or ReferenceNumber) + ExpiryDate
        /// </summary>
        public string AuthCode { get; set; }

        /// <summary>
        /// Base Currency in which Transaction has been processed
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// GratuityAmount
        /// </summary>
        public int GratuityAmount { get; set; }

        /// <summary>
        /// InitialCovers
        /// </summary>
        public int InitialCovers { get; set; }

        /// <summary>
        /// Input Type - Swiped, Key Entered, EMV
        /// </summary>
        public InputType InputType { get; set; }

        /// <summary>
        /// Flag if this is a SplitBill transaction
        /// It has been split into multiple transactions
        /// Used when reprinting the receipts
        /// </summary>
        public bool IsSplitBill { get; set; }

        /// <summary>
        /// OriginalAmount with Cash Discount
        /// </summary>
        public int OriginalAmount { get; set; }

        public string PaymentType { get; set; }

        /// <summary>
        /// A null wrapper means no split parts, and both outbound mappers then leave the target's
        /// array untouched.
        /// </summary>
        public ISplitBillTransactionsWrapper SplitBillTransactions { get; set; }

        /// <summary>
        /// SplitBill type
        /// </summary>
        public SplitType SplitType { get; set; }

        /// <summary>
        /// Status of the transaction
        /// </summary>
        public TransactionResponse Status { get; set; }

        public string TransactionType { get; set; }

        /// <summary>
        /// UnpaidAmount in a SplitBill Transaction
        /// could be Zero
        /// </summary>
        public int UnpaidAmount { get; set; }

        /// <summary>
        /// Terminal which processed this transaction
        /// used in multiple terminal environments and
        /// used to identify the correct terminal for
        /// performing CompleteBalancePayment and PerformFullVoid
        /// of open unpaid transactions
        /// </summary>
        public string TerminalId { get; set; }

        /// <summary>
        /// On a null source it logs and returns, so every property keeps its earlier value. Each
        /// member is bound at runtime, so a source lacking any of these names throws
        /// RuntimeBinderException partway through, leaving the properties already copied in place.
        /// </summary>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type TransactionFinalize MapFromSource source object is null.");
                return;
            }

            this.AuthCode = source.AuthCode;
            this.Currency = source.Currency;
            this.GratuityAmount = source.GratuityAmount;
            this.InitialCovers = source.InitialCovers;
            // The source value is turned into its name and parsed into the local enum. A name the
            // local InputType lacks makes Enum.Parse throw ArgumentException.
            this.InputType = (InputType)Enum.Parse(typeof(InputType), source.InputType.ToString());
            this.IsSplitBill = source.IsSplitBill;
            this.OriginalAmount = source.OriginalAmount;
            this.PaymentType = source.PaymentType;
            dynamic tempSplitBillTransactions = source.SplitBillTransactions;
            // When the source has no split parts, any wrapper already held here is kept, not
            // cleared.
            if (tempSplitBillTransactions != null)
            {
                SplitBillTransactions = new SplitBillTransactionsWrapper();
                // Reading Length means the source collection is expected to be an array. A
                // zero-length array yields an empty wrapper rather than null.
                for (int iterator = 0; iterator < tempSplitBillTransactions.Length; iterator++)
                {
                    dynamic tempSplitBillTransactionsNode = tempSplitBillTransactions[iterator];
                    SplitBillTransaction tempSplitBillTransactionsValue = new SplitBillTransaction();
                    tempSplitBillTransactionsValue.MapFromSource(tempSplitBillTransactionsNode);
                    this.SplitBillTransactions.Add(tempSplitBillTransactionsValue);
                }
            }

            this.SplitType = (SplitType)Enum.Parse(typeof(SplitType), source.SplitType.ToString());
            this.Status = (TransactionResponse)Enum.Parse(typeof(TransactionResponse), source.Status.ToString());
            this.TransactionType = source.TransactionType;
            this.UnpaidAmount = source.UnpaidAmount;
            this.TerminalId = source.TerminalId;
        }

        /// <summary>
        /// Returns a new service object each call, so the caller owns it and this instance is not
        /// changed.
        /// </summary>
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionFinalize MapToSource()
        {
            ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionFinalize tempTransactionFinalize = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionFinalize();
            tempTransactionFinalize.AuthCode = this.AuthCode;
            tempTransactionFinalize.Currency = this.Currency;
            tempTransactionFinalize.GratuityAmount = this.GratuityAmount;
            tempTransactionFinalize.InitialCovers = this.InitialCovers;
            tempTransactionFinalize.InputType = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.InputType)ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.InputType.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.InputType), this.InputType.ToString());
            tempTransactionFinalize.IsSplitBill = this.IsSplitBill;
            tempTransactionFinalize.OriginalAmount = this.OriginalAmount;
            tempTransactionFinalize.PaymentType = this.PaymentType;
            if (this.SplitBillTransactions != null)
            {
                SplitBillTransaction[] tempArray = this.SplitBillTransactions.ToArray();
                Type tempType = tempTransactionFinalize.GetType();
                var tempInfo = tempType.GetProperty("SplitBillTransactions");
                // The array is built from the property's declared element type, found by
                // reflection, and sized to the wrapper's count. For example, three parts give a
                // three-slot array, and an empty wrapper gives a zero-length array, not null.
                tempInfo.SetValue(tempTransactionFinalize, Array.CreateInstance(tempInfo.PropertyType.GetElementType(), tempArray.Length), null);
                for (int iterator = 0; iterator < tempArray.Length; iterator++)
                {
                    SplitBillTransaction tempSplitBillTransaction = tempArray[iterator];
                    Activator.CreateInstance(tempTransactionFinalize.SplitBillTransactions.GetType().GetElementType());
                    // Each part converts itself, so nested fields follow SplitBillTransaction's
                    // own mapping.
                    var tempSplitBillTransactionsValue = tempSplitBillTransaction.MapToSource();
                    tempTransactionFinalize.SplitBillTransactions[iterator] = tempSplitBillTransactionsValue;
                }
            }

            tempTransactionFinalize.SplitType = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SplitType)ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SplitType.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SplitType), this.SplitType.ToString());
            tempTransactionFinalize.Status = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionResponse)ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionResponse.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionResponse), this.Status.ToString());
            tempTransactionFinalize.TransactionType = this.TransactionType;
            tempTransactionFinalize.UnpaidAmount = this.UnpaidAmount;
            tempTransactionFinalize.TerminalId = this.TerminalId;
            return tempTransactionFinalize;
        }

        /// <summary>
        /// Writes into the given object and returns that same object. A null source throws at the
        /// first assignment.
        /// </summary>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.AuthCode = this.AuthCode;
            source.Currency = this.Currency;
            source.GratuityAmount = this.GratuityAmount;
            source.InitialCovers = this.InitialCovers;
            // The target enum type is read from the value already held in the target property, so
            // the name is parsed into whatever enum the target actually uses.
            source.InputType = Enum.Parse(source.InputType.GetType(), this.InputType.ToString());
            source.IsSplitBill = this.IsSplitBill;
            source.OriginalAmount = this.OriginalAmount;
            source.PaymentType = this.PaymentType;
            if (this.SplitBillTransactions != null)
            {
                SplitBillTransaction[] tempArray = this.SplitBillTransactions.ToArray();
                Type tempType = source.GetType();
                var tempInfo = tempType.GetProperty("SplitBillTransactions");
                // The property is looked up by name on the target's runtime type, so the target
                // must expose an array-typed SplitBillTransactions property. Any array it held
                // before is replaced.
                tempInfo.SetValue(source, Array.CreateInstance(tempInfo.PropertyType.GetElementType(), tempArray.Length), null);
                for (int iterator = 0; iterator < tempArray.Length; iterator++)
                {
                    SplitBillTransaction tempSplitBillTransaction = tempArray[iterator];
                    // Each element starts as a fresh instance of the array's element type, so that
                    // type needs a public parameterless constructor. It is then filled by the
                    // part's own MapToEmptySource.
                    dynamic tempSplitBillTransactionsNode = Activator.CreateInstance(source.SplitBillTransactions.GetType().GetElementType());
                    dynamic tempSplitBillTransactionsValue = tempSplitBillTransaction.MapToEmptySource(tempSplitBillTransactionsNode);
                    source.SplitBillTransactions[iterator] = tempSplitBillTransactionsValue;
                }
            }

            // These two fields use the same name-based enum conversion as InputType. A name
            // missing from the target enum throws ArgumentException after the earlier fields have
            // already been written.
            source.SplitType = Enum.Parse(source.SplitType.GetType(), this.SplitType.ToString());
            source.Status = Enum.Parse(source.Status.GetType(), this.Status.ToString());
            source.TransactionType = this.TransactionType;
            source.UnpaidAmount = this.UnpaidAmount;
            source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
