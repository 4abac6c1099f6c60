/*
 * Converts a COM-visible receipt to and from a service receipt. MapFromSource reads a dynamic
 * source's Lines and Type, while MapToSource and MapToEmptySource write them into a new
 * Service.Receipt or into a caller-supplied object. Each line item is converted through LineItem's
 * own mapping methods, and the receipt kind crosses between the two enum types by member name.
 */
using System;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("3c032b99-1d3c-4cce-9c8a-6267666bf58b")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Receipt : IReceipt
    {
        public ILinesWrapper Lines { get; set; }

        public ReceiptType Type { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source is logged and returns early, leaving both properties unchanged rather
            // than throwing.
            if (source == null)
            {
                Logging.Instance.Error("Type Receipt MapFromSource source object is null.");
                return;
            }

            var sourceLines = source.Lines;

            // With no source lines, Lines keeps its previous value; otherwise a fresh wrapper
            // replaces it, dropping earlier items.
            if (sourceLines != null)
            {
                Lines = new LinesWrapper();
                
                for (var i = 0; i < sourceLines.Length; i++)
                {
                    var bridgeLine = sourceLines[i];

                    var line = new LineItem();
                    line.MapFromSource(bridgeLine);

                    Lines.Add(line);
                }
            }
            // Parsing by name ignores numeric values, so a name missing from ReceiptType makes
            // Enum.Parse throw.
            Type = (ReceiptType)Enum.Parse(typeof(ReceiptType), source.Type.ToString());
        }


        public Service.Receipt MapToSource()
        {
            var result = new Service.Receipt();

            if (Lines != null)
            {
                var lines = Lines.ToArray();

                var sourceType = result.GetType();

                var property = sourceType.GetProperty("Lines");

                // The array is sized from the snapshot and typed from the property's declared
                // element type, so the indexed assignments below fit.
                property.SetValue(result, Array.CreateInstance(property.PropertyType.GetElementType(), lines.Length), null);
                
                for (var i = 0; i < lines.Length; i++)
                {
                    var line = lines[i];
                    Activator.CreateInstance(result.Lines.GetType().GetElementType());
                    result.Lines[i] = line.MapToSource();
                }
            }
            result.Type = (Service.ReceiptType)Enum.Parse(typeof(Service.ReceiptType), Type.ToString());
            return result;
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            if (Lines != null)
            {
                var lines = Lines.ToArray();

                System.Type sourceType = source.GetType();

                var property = sourceType.GetProperty("Lines");

                property.SetValue(source, Array.CreateInstance(property.PropertyType.GetElementType(), lines.Length), null);

                for (var i = 0; i < lines.Length; i++)
                {
                    var line = lines[i];

                    var item = Activator.CreateInstance(source.Lines.GetType().GetElementType());

                    source.Lines[i] = line.MapToEmptySource(item);
                }
            }

            // The target enum type comes from the value already held in source.Type.
            source.Type = Enum.Parse(source.Type.GetType(), Type.ToString());

            return source;
        }
    }
}
