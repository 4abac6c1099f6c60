/*
 * Copies a transaction request between this COM-visible object and the remote-settle service's
 * TransactionIn. MapFromSource reads from any object whose members have matching names,
 * MapToSource builds a new service object, and MapToEmptySource fills a caller-supplied object
 * whose types are only resolved at run time. TypeRequest is carried between the two enum types by
 * member name, and ValueIn is delegated to the ValueIn class's matching methods. Both outgoing
 * mappings call into ValueIn, so it must be set first, for example by MapFromSource.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// The fixed Guid and DispId numbers give COM and late-bound callers a stable interface
    /// identity and dispatch IDs.
    /// </summary>
    [Guid("32517C29-FDDF-458A-B4C8-C30CC209B710")]
    public interface ITransactionIn
    {
        [DispId(1)]
        string Currency { get; set; }
        [DispId(2)]
        string EPosNumber { get; set; }
        [DispId(3)]
        string Note { get; set; }
        [DispId(4)]
        string TransactionID { get; set; }
        [DispId(5)]
        TransactionType TypeRequest { get; set; }
        [DispId(6)]
        ValueIn ValueIn { get; set; }
        [DispId(7)]
        string TerminalId { get; set; }

        void MapFromSource(dynamic source);

        ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TransactionIn MapToSource();

        dynamic MapToEmptySource(dynamic source);
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through ITransactionIn.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("78510371-EBDA-4791-9149-EBAE1B9D8918")]
    public class TransactionIn : ITransactionIn
    {
        public string Currency { get; set; }
        public string EPosNumber { get; set; }
        public string Note { get; set; }
        public string TransactionID { get; set; }
        public TransactionType TypeRequest { get; set; }
        public ValueIn ValueIn { get; set; }
        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source is logged and leaves every property unchanged.
            if (source == null)
            {
                Logging.Instance.Error("Type TransactionIn MapFromSource source object is null.");
                return;
            }

            Currency = source.Currency;
            EPosNumber = source.EPosNumber;
            Note = source.Note;
            TransactionID = source.TransactionID;
            // The enum is converted by name, so a source member name absent from TransactionType
            // makes Enum.Parse throw.
            TypeRequest = (TransactionType) Enum.Parse(typeof (TransactionType), source.TypeRequest.ToString());
            // A new ValueIn replaces any previous one on each call.
            ValueIn = new ValueIn();
            ValueIn.MapFromSource(source.ValueIn);
            TerminalId = source.TerminalId;
        }

        //Link Bridge RemoteSettle TransactionIn -> RemoteSettle TransactionIn
        public RemoteSettleTerminalService.TransactionIn MapToSource()
        {
            return new RemoteSettleTerminalService.TransactionIn()
            {
                Currency = this.Currency,
                EPosNumber = this.EPosNumber,
                Note = this.Note,
                TransactionID = this.TransactionID,
                TypeRequest =
                    (RemoteSettleTerminalService.TransactionType)
                        Enum.Parse(typeof (RemoteSettleTerminalService.TransactionType), this.TypeRequest.ToString()),
                ValueIn = this.ValueIn.MapToSource(),
                TerminalId = this.TerminalId
            };
        }

        //Link Bridge RemoteSettle TransactionIn -> RemoteSettle TransactionIn source
        //(empty class see http://technet.microsoft.com/en-us/library/dd537634.aspx)
        public dynamic MapToEmptySource(dynamic source)
        {
            source.Currency = this.Currency;
            source.EPosNumber = this.EPosNumber;
            source.Note = this.Note;
            source.TransactionID = this.TransactionID;
            // The target enum type comes from the current value of source.TypeRequest.
            source.TypeRequest =
                Enum.Parse(source.TypeRequest.GetType(), this.TypeRequest.ToString());
            // Reflection creates a fresh instance of ValueIn's declared type, so the nested
            // mapping has an empty object to fill.
            Type sourceType = source.GetType();
            var valueInProperty = sourceType.GetProperty("ValueIn");
            valueInProperty.SetValue(source, Activator.CreateInstance(valueInProperty.PropertyType), null);
            source.ValueIn = this.ValueIn.MapToEmptySource(source.ValueIn);

            source.TerminalId = this.TerminalId;

            // The same object that was passed in is returned, now populated.
            return source;
        }
    }
}
