/*
 * Copies line data between this COM-visible object and the remote settle service's LineItem.
 * MapFromSource reads any object with matching member names through dynamic binding, MapToSource
 * builds a new service object, and MapToEmptySource fills an object the caller passes in. Enum
 * values cross between the two sides by member name through Enum.Parse, so a name missing on the
 * target enum makes the call throw. The Format list becomes an array of the same length, converted
 * element by element in order.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// The fixed Guid gives COM clients a stable class identity, and ClassInterfaceType.None
    /// exposes only the ILineItem members to them.
    /// </summary>
    [Guid("67db3b23-276a-49d8-bbb2-c32ab77c7997")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LineItem : ILineItem
    {
        public BarcodeType BarcodeType { get; set; }
        public ContentType ContentType { get; set; }
        public IFormatWrapper Format { get; set; }
        public GraphicType GraphicType { get; set; }
        public int LineID { get; set; }
        public int SortOrderId { get; set; }
        public string Text { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source is only logged, and every property keeps its current value.
            if (source == null)
            {
                Logging.Instance.Error("Type LineItem MapFromSource source object is null.");
            }
            else
            {
                // ToString yields the source member's name, which Enum.Parse then looks up in the
                // local enum of the same name.
                this.BarcodeType = (BarcodeType)(Enum.Parse(typeof(BarcodeType),source.BarcodeType.ToString()));
                this.ContentType = (ContentType)(Enum.Parse(typeof(ContentType),source.ContentType.ToString()));

                dynamic sourceFormats = source.Format;

                // When the source has no formats, Format is not reset and keeps whatever list it
                // already held.
                if (sourceFormats != null)
                {
                    this.Format = new FormatWrapper();
                    // Length is bound at run time, so the source Format must expose a Length and
                    // an indexer, as an array does.
                    for (int x = 0; x < sourceFormats.Length; x++)
                    {
                        TextFormat format = (TextFormat)(Enum.Parse(typeof(TextFormat), sourceFormats[x].ToString()));

                        Format.Add(format);
                    }
                }

                this.GraphicType = (GraphicType)(Enum.Parse(typeof(GraphicType),source.GraphicType.ToString()));
                // These dynamic assignments convert at run time, so a source member of an
                // incompatible type throws here.
                this.LineID = source.LineID;
                this.SortOrderId = source.SortOrderId;
                this.Text = source.Text;
            }

        }

        /// <summary>
        /// Always returns a new service object; when Format is null, the service object's Format
        /// stays at its default.
        /// </summary>
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.LineItem MapToSource()
        {
            ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.LineItem sourceLineItem = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.LineItem();

            sourceLineItem.BarcodeType = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.BarcodeType)(Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.BarcodeType),this.BarcodeType.ToString()));
            sourceLineItem.ContentType = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ContentType)(Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ContentType), this.ContentType.ToString()));

            if (this.Format != null)
            {
                ZENRIVAN.Terminal.Link.Bridge.COM.TextFormat[] sourceFormats = this.Format.ToArray();
                Type type = sourceLineItem.GetType();
                var propFormat = type.GetProperty("Format");
                // The array's element type comes from the Format property itself, and its size
                // matches the list: three formats give a three-slot array, filled by index below.
                propFormat.SetValue(sourceLineItem, Array.CreateInstance(propFormat.PropertyType.GetElementType(), sourceFormats.Length), null);

                for (int x = 0; x < sourceFormats.Length; x++)
                {
                    TextFormat format = sourceFormats[x];

                    ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TextFormat sourceFormat = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TextFormat)(Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TextFormat), format.ToString()));

                    sourceLineItem.Format[x] = sourceFormat;
                }
                
            }

            sourceLineItem.GraphicType = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GraphicType)(Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GraphicType), this.GraphicType.ToString()));
            sourceLineItem.LineID = this.LineID;
            sourceLineItem.SortOrderId = this.SortOrderId;
            sourceLineItem.Text = this.Text;

            return sourceLineItem;
        }

        /// <summary>
        /// Returns the same object it was given, after overwriting its members.
        /// </summary>
        public object MapToEmptySource(dynamic source)
        {
            // The enum type to parse into is taken from the source's current property value, so
            // the source's own enum types decide the conversion.
            source.BarcodeType = Enum.Parse(source.BarcodeType.GetType(), this.BarcodeType.ToString());
            source.ContentType = Enum.Parse(source.ContentType.GetType(), this.ContentType.ToString());

            if (this.Format != null)
            {
                ZENRIVAN.Terminal.Link.Bridge.COM.TextFormat[] sourceFormats = this.Format.ToArray();
                Type type = source.GetType();
                var propFormat = type.GetProperty("Format");
                propFormat.SetValue(source, Array.CreateInstance(propFormat.PropertyType.GetElementType(), sourceFormats.Length), null);

                for (int x = 0; x < sourceFormats.Length; x++)
                {
                    TextFormat format = sourceFormats[x];

                    // The element type is read from the array just assigned, so each local format
                    // name is parsed into the source's own format enum.
                    source.Format[x] = Enum.Parse(source.Format.GetType().GetElementType(), format.ToString());
                }

            }

            source.GraphicType = Enum.Parse(source.GraphicType.GetType(), this.GraphicType.ToString());
            source.LineID = this.LineID;
            source.SortOrderId = this.SortOrderId;
            source.Text = this.Text;

            return source;
        }
    }
}
