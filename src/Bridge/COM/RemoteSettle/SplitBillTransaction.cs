/*
 * A COM-visible bridge copies two integer amounts and two strings between itself and the service's
 * SplitBillTransaction type. MapFromSource reads them from any late-bound object. MapToSource
 * builds a new typed service object from them. MapToEmptySource writes them into an object the
 * caller supplies.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("57635029-AF99-4D92-A8E5-2F180F192559")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SplitBillTransaction : ISplitBillTransaction
    {
        public int Amount
        {
            get;
            set;
        }

        public int GratuityAmount
        {
            get;
            set;
        }

        public string PaymentType
        {
            get;
            set;
        }

        public string TransactionType
        {
            get;
            set;
        }

        /// <summary>
        /// Maps from source.
        /// </summary>
        /// <param name="source">The source.</param>
        public void MapFromSource(dynamic source)
        {
            // A null source is logged, and the current values are left unchanged.
            if (source == null)
            {
                Logging.Instance.Error("Type SplitBillTransaction MapFromSource source object is null.");
                return;
            }
            // Members and casts are resolved at run time. A missing member or a value that can't
            // be converted throws a runtime binder exception, and any properties already assigned
            // keep their new values.
            Amount = (int) source.Amount;
            GratuityAmount = (int) source.GratuityAmount;
            PaymentType = (string)(source.PaymentType);
            TransactionType = (string)(source.TransactionType);
        }

        /// <summary>
        /// Maps to source.
        /// </summary>
        /// <returns>Source Object</returns>
        public RemoteSettleTerminalService.SplitBillTransaction MapToSource()
        {
            return new RemoteSettleTerminalService.SplitBillTransaction
                   {
                       Amount = Amount,
                       GratuityAmount = GratuityAmount,
                       PaymentType = PaymentType,
                       TransactionType = TransactionType
                   };
        }

        /// <summary>
        /// Maps to source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>Source Object</returns>
        public object MapToEmptySource(dynamic source)
        {
            // The source must be non-null and have settable members with these names, because
            // binding happens at run time.
            source.Amount = Amount;
            source.GratuityAmount = GratuityAmount;
            source.PaymentType = PaymentType;
            source.TransactionType = TransactionType;

            // The same instance the caller passed in is returned after being filled.
            return source;
        }
    }
}
