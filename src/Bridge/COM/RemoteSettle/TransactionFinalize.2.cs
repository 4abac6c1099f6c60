using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [ComVisible(true)]
    [Guid("e7fcd94f-c0c2-4de6-a527-e6b460b99d3e")]
    [ClassInterface(ClassInterfaceType.None)]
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

        /// <summary>
        /// SplitBill transaction details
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

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type TransactionFinalize MapFromSource source object is null.");
                return;
            }

            AuthCode = source.AuthCode;
            Currency = source.Currency;
            GratuityAmount = source.GratuityAmount;
            InitialCovers = source.InitialCovers;
            InputType = (InputType)InputType.Parse(typeof(InputType), source.InputType.ToString());
            IsSplitBill = source.IsSplitBill;
            OriginalAmount = source.OriginalAmount;
            var sourceSplitBillTransactions = source.SplitBillTransactions;
            if (sourceSplitBillTransactions != null)
            {
                SplitBillTransactions = new SplitBillTransactionsWrapper();
                for (int i = 0; i < sourceSplitBillTransactions.Length; ++i)
                {
                    var splitBillTransaction = new SplitBillTransaction();
                    splitBillTransaction.MapFromSource(sourceSplitBillTransactions[i]);
                    SplitBillTransactions.Add(splitBillTransaction);
                }
            }
            SplitType = (SplitType)SplitType.Parse(typeof(SplitType), source.SplitType.ToString());
            Status = (TransactionResponse)TransactionResponse.Parse(typeof(TransactionResponse), source.Status.ToString());
            UnpaidAmount = source.UnpaidAmount;
            TerminalId = source.TerminalId;
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionFinalize MapToSource()
        {
            var target = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionFinalize();

            target.AuthCode = AuthCode;
            target.Currency = Currency;
            target.GratuityAmount = GratuityAmount;
            target.InitialCovers = InitialCovers;
            target.InputType = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.InputType)ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.InputType.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.InputType), InputType.ToString());
            target.IsSplitBill = IsSplitBill;
            target.OriginalAmount = OriginalAmount;

            if (SplitBillTransactions != null)
            {
                var sourceSplitBillTransactions = SplitBillTransactions.ToArray();

                Type SplitBillTransactionsWrapperType = target.GetType();

                PropertyInfo SplitBillTransactionsPropertyInfo = SplitBillTransactionsWrapperType.GetProperty("SplitBillTransactions");

                SplitBillTransactionsPropertyInfo.SetValue(
                    target,
                    Array.CreateInstance(SplitBillTransactionsPropertyInfo.PropertyType.GetElementType(), sourceSplitBillTransactions.Length),
                    null);

                for (int i = 0; i < sourceSplitBillTransactions.Length; ++i)
                {
                    Activator.CreateInstance(target.SplitBillTransactions.GetType().GetElementType());

                    target.SplitBillTransactions[i] = sourceSplitBillTransactions[i].MapToSource();
                }
            }

            target.SplitType = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SplitType)ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SplitType.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SplitType), SplitType.ToString());
            target.Status = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionResponse)ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionResponse.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionResponse), Status.ToString());
            target.UnpaidAmount = UnpaidAmount;
            target.TerminalId = TerminalId;
            return target;
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.AuthCode = AuthCode;
            source.Currency = Currency;
            source.GratuityAmount = GratuityAmount;
            source.InitialCovers = InitialCovers;
            source.InputType = Enum.Parse(source.InputType.GetType(), InputType.ToString());
            source.IsSplitBill = IsSplitBill;
            source.OriginalAmount = OriginalAmount;

            if (SplitBillTransactions != null)
            {
                var sourceSplitBillTransactions = SplitBillTransactions.ToArray();

                Type SplitBillTransactionsWrapperType = source.GetType();

                PropertyInfo SplitBillTransactionsPropertyInfo = SplitBillTransactionsWrapperType.GetProperty("SplitBillTransactions");

                SplitBillTransactionsPropertyInfo.SetValue(
                    source,
                    Array.CreateInstance(SplitBillTransactionsPropertyInfo.PropertyType.GetElementType(), sourceSplitBillTransactions.Length),
                    null);

                for (int i = 0; i < sourceSplitBillTransactions.Length; ++i)
                {
                    Activator.CreateInstance(source.SplitBillTransactions.GetType().GetElementType());

                    source.SplitBillTransactions[i] = sourceSplitBillTransactions[i].MapToEmptySource(sourceSplitBillTransactions[i]);
                }
            }

            source.SplitType = Enum.Parse(source.SplitType.GetType(), SplitType.ToString());
            source.Status = Enum.Parse(source.Status.GetType(), Status.ToString());
            source.UnpaidAmount = UnpaidAmount;
            source.TerminalId = TerminalId;
            return source;
        }
    }
}
