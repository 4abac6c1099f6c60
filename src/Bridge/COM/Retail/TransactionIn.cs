using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [Guid("efb2282a-de4e-4b10-8e35-f0a2f258386a")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TransactionIn : ITransactionIn
    {
        /// <summary>
        /// Sets the Currency property for Transaction
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Sets the EPosNumber property for Transaction
        /// </summary>
        public string EPosNumber { get; set; }

        /// <summary>
        /// Sets the Note property for Transaction
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Sets the TransactionID property for Transaction
        /// </summary>
        public string TransactionID { get; set; }

        /// <summary>
        /// Sets the TypeRequest property for Transaction
        /// </summary>
        public TransactionType TypeRequest { get; set; }

        /// <summary>
        /// Sets the ValueIn property for Transaction
        /// </summary>
        public ValueIn ValueIn { get; set; }

        /// <summary>
        /// Sets the TerminalId property for Transaction
        /// </summary>
        public string TerminalId { get; set; }

        /// <summary>
        /// Maps transaction in object from a source for SDK
        /// </summary>
        /// <param name="source"></param>
        public void MapFromSource(dynamic source)
        {
            //check for null values
            if (source == null)
            {
                Logging.Instance.Error("Type TransactionIn MapFromSource source object is null.");
                return;
            }

            Currency = source.Currency;
            EPosNumber = source.EPosNumber;
            Note = source.Note;
            TransactionID = source.TransactionID;

            TypeRequest = (TransactionType)(System.Enum.Parse(typeof(TransactionType), source.TypeRequest.ToString()));

            if (source.ValueIn != null)
            {
                ValueIn = new COM.Retail.ValueIn();
                ValueIn.MapFromSource(source.ValueIn);
            }

            TerminalId = source.TerminalId;
        }


        /// <summary>
        /// Maps transaction in object to source for SDK
        /// </summary>
        /// <returns></returns>
        public ZENRIVAN.Terminal.Link.Bridge.Service.TransactionIn MapToSource()
        {
            var source = new ZENRIVAN.Terminal.Link.Bridge.Service.TransactionIn();

            source.Currency = Currency;
            source.EPosNumber = EPosNumber;
            source.Note = Note;
            source.TransactionID = TransactionID;

            source.TypeRequest = (ZENRIVAN.Terminal.Link.Bridge.Service.TransactionType)(System.Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TransactionType), TypeRequest.ToString()));

            if (this.ValueIn != null)
            {
                source.ValueIn = this.ValueIn.MapToSource();
            }
            source.TerminalId = TerminalId;
            return source;
        }

        /// <summary>
        /// Maps transaction in object to source for SDK
        /// </summary>
        /// <returns></returns>
        public object MapToEmptySource(dynamic source)
        {
            source.Currency = Currency;
            source.EPosNumber = EPosNumber;
            source.Note = Note;
            source.TransactionID = TransactionID;
            source.TypeRequest = System.Enum.Parse(source.TypeRequest.GetType(), TypeRequest.ToString());

            if (this.ValueIn != null)
            {
                System.Type type = source.GetType();
                System.Reflection.PropertyInfo info = type.GetProperty("ValueIn");
                info.SetValue(source, Activator.CreateInstance(info.PropertyType), null);
                source.ValueIn = this.ValueIn.MapToEmptySource(source.ValueIn);
            }

            source.TerminalId = TerminalId;
            return source;
        }
    }
}
