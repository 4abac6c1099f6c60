/*
 * Holds a payment transaction summary for COM clients and copies it to and from the service
 * proxy's summary objects. MapFromSource reads a proxy object through dynamic binding, MapToSource
 * builds a new proxy object, and MapToEmptySource fills one that the caller supplies. The three
 * plain values are copied as they are. The outcome crosses between the two enumerations by member
 * name, so both enumerations must keep matching names.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The TransactionSummary (publicly exposed interface) class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("E8427FC2-3E9F-4217-BDEB-886E629A95AF")]
    public class TransactionSummary : ITransactionSummary
    {
        /// <summary>
        /// Gets or sets Approval Number
        /// </summary>
        public string AuthCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Amount of the transaction for which summary is sent (in cents)
        /// </summary>
        public int TransactionAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Transaction Number
        /// </summary>
        public string TransactionNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets TransactionOutcome
        /// </summary>
        public TransactionResponse TransactionOutcome
        {
            get;
            set;
        }

        /// <summary>
        /// Maps all of the wrapped properties of the service proxy class object
        /// to this (current) instance.
        /// </summary>
        /// <param name="source">The object of the wrapped service proxy class that this (current) instance wraps.</param>
        public void MapFromSource(dynamic source)
        {
            // A null source is logged and the method returns, leaving every property at its
            // previous value.
            if (source == null)
            {
                Logging.Instance.Error("Type TransactionSummary MapFromSource source object is null.");
                return;
            }

            this.AuthCode = source.AuthCode;

            this.TransactionAmount = source.TransactionAmount;

            this.TransactionNumber = source.TransactionNumber;

            // ToString yields the proxy value's member name, and Enum.Parse looks that name up in
            // TransactionResponse. A name missing there throws ArgumentException after the first
            // three properties have already been overwritten.
            this.TransactionOutcome = (TransactionResponse)Enum.Parse(typeof(TransactionResponse), source.TransactionOutcome.ToString());
        }
        
        /// <summary>
        /// Creates a new instance of the wrapped service proxy class with all of the wrapped
        /// properties of this (current) instance mapped to it.
        /// </summary>
        /// <returns>The service proxy class object.</returns>
        public ZENRIVAN.Terminal.Link.Bridge.Service.TransactionSummary MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.Service.TransactionSummary
            {
                AuthCode = this.AuthCode,

                TransactionAmount = this.TransactionAmount,

                TransactionNumber = this.TransactionNumber,

                TransactionOutcome = (ZENRIVAN.Terminal.Link.Bridge.Service.TransactionResponse)Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TransactionResponse), this.TransactionOutcome.ToString()),
            };
        }

        /// <summary>
        /// Maps all of the properties of this (current) instance to the service proxy class object.
        /// </summary>
        /// <param name="source">The object of the wrapped service proxy class that this (current) instance wraps.</param>
        /// <returns>The service proxy class object.</returns>
        public object MapToEmptySource(dynamic source)
        {
            // Unlike MapFromSource, there is no null check, so a null source fails at this first
            // assignment. Otherwise the object is filled in place and the same object is returned.
            source.AuthCode = this.AuthCode;

            source.TransactionAmount = this.TransactionAmount;

            source.TransactionNumber = this.TransactionNumber;

            // The target enumeration comes from the runtime type of the source's current outcome
            // value, so the name is parsed into whatever enumeration that property holds.
            source.TransactionOutcome = Enum.Parse(source.TransactionOutcome.GetType(), this.TransactionOutcome.ToString());

            return source;
        }
    }
}
