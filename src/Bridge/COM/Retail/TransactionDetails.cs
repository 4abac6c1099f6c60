/*
 * Copies five transaction settings between this COM-exposed object and the service-layer
 * TransactionDetails, in both directions. MapFromSource reads any object with matching member
 * names, resolved at runtime through dynamic; MapToSource builds a new service object;
 * MapToEmptySource fills one the caller supplies.
 */
using System;
using System.Runtime.InteropServices;

using SourceClass = ZENRIVAN.Terminal.Link.Bridge.Service.TransactionDetails;
using DestinationClass = ZENRIVAN.Terminal.Link.Bridge.COM.Retail.TransactionDetails;
using ZENRIVAN.Terminal.Link.Bridge;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach these members only through
    /// ITransactionDetails.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7d0d587e-9302-4284-b142-ea18f469b220")]
    public class TransactionDetails : ITransactionDetails
    {
        public int CashMax { get; set; }
        public int Max { get; set; }
        public string MediumOfExchangeCode { get; set; }
        public bool ReturnCashStatus { get; set; }
        public bool Status { get; set; }

        public void MapFromSource(dynamic source)
        {
            // On null it logs and returns, leaving current values unchanged.
            if (source == null)
            {
                Logging.Instance.Error("Type TransactionDetails MapFromSource source object is null.");
                return;
            }

            // Each assignment binds at runtime, so a missing or mistyped member throws mid-copy,
            // after earlier properties were already set.
            CashMax = source.CashMax;
            Max = source.Max;
            MediumOfExchangeCode = source.MediumOfExchangeCode;
            ReturnCashStatus = source.ReturnCashStatus;
            Status = source.Status;
        }

        public SourceClass MapToSource()
        {
            SourceClass source = new SourceClass();
            source.CashMax = CashMax;
            source.Max = Max;
            source.MediumOfExchangeCode = MediumOfExchangeCode;
            source.ReturnCashStatus = ReturnCashStatus;
            source.Status = Status;
            return source;
        }

        /// <summary>
        /// Writes into the caller's object and returns that same instance.
        /// </summary>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.CashMax = CashMax;
            source.Max = Max;
            source.MediumOfExchangeCode = MediumOfExchangeCode;
            source.ReturnCashStatus = ReturnCashStatus;
            source.Status = Status;
            return source;
        }
    }
}
