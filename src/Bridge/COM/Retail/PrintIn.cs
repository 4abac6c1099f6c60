/*
 * Converts a COM-visible print request to and from the service's contract objects. MapFromSource
 * reads a dynamic source object into these properties, and builds each receipt through Receipt's
 * own mapping. MapToSource fills a newly created service PrintIn. MapToEmptySource fills an object
 * the caller supplies. Receipts are copied one by one in their original order.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [Guid("16732474-6f1c-49bf-8e7d-a69498a39bc6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PrintIn : IPrintIn
    {
        public String Buffer { get; set; }

        public IReceiptsWrapper Receipts { get; set; }

        public string Status { get; set; }

        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source only logs an error, and every property keeps its earlier value.
            if (source == null)
            {
                Logging.Instance.Error("Type PrintIn MapFromSource source object is null.");
                return;
            }

            Buffer = source.Buffer;
            // Receipts is resolved at runtime, so the source must expose something with Length and
            // an integer indexer.
            var _Receipts = source.Receipts;
            // When the incoming receipts are null, Receipts is not reset and keeps whatever it
            // held before.
            if (_Receipts != null)
            {
                // A fresh wrapper replaces any earlier one. For example, three incoming receipts
                // give a wrapper holding three Receipt objects in the same order.
                Receipts = new ReceiptsWrapper();
                for (int i = 0; i < _Receipts.Length; i++)
                {
                    Receipt _Receipt = new Receipt();
                    _Receipt.MapFromSource(_Receipts[i]);
                    Receipts.Add(_Receipt);
                }
            }

            Status = source.Status;
            TerminalId = source.TerminalId;
        }

        public ZENRIVAN.Terminal.Link.Bridge.Service.PrintIn MapToSource()
        {
            ZENRIVAN.Terminal.Link.Bridge.Service.PrintIn destination = new ZENRIVAN.Terminal.Link.Bridge.Service.PrintIn();
            destination.Buffer = Buffer;
            // With no receipts, the destination's Receipts stays as its constructor left it.
            if (Receipts != null)
            {
                var _Receipts = Receipts.ToArray();
                var types = destination.GetType();
                var property = types.GetProperty("Receipts");
                // This creates an array sized to the wrapper's count, with the property's element
                // type, so the indexed assignments below have slots to fill.
                property.SetValue(destination, Array.CreateInstance(property.PropertyType.GetElementType(), _Receipts.Length), null);
                for (int i = 0; i < _Receipts.Length; i++)
                {
                    Receipt _Receipt = _Receipts[i];
                    destination.Receipts[i] = _Receipt.MapToSource();
                }
            }

            destination.Status = Status;
            destination.TerminalId = TerminalId;
            return destination;
        }

        public object MapToEmptySource(dynamic source)
        {
            source.Buffer = Buffer;
            if (Receipts != null)
            {
                var _Receipts = Receipts.ToArray();
                Type types = source.GetType();
                var property = types.GetProperty("Receipts");
                // This sizes the supplied object's Receipts array by reflection before the loop
                // writes into it by index.
                property.SetValue(source, Array.CreateInstance(property.PropertyType.GetElementType(), _Receipts.Length), null);
                for (int i = 0; i < _Receipts.Length; i++)
                {
                    Receipt _Receipt = _Receipts[i];
                    var RemoteItems = Activator.CreateInstance(source.Receipts.GetType().GetElementType());
                    source.Receipts[i] = _Receipt.MapToEmptySource(RemoteItems);
                }
            }

            source.Status = Status;
            source.TerminalId = TerminalId;
            return source;
        }
    }
}
