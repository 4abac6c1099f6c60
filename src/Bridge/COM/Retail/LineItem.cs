/*
 * Holds one COM-visible line item and copies its fields to and from service-side objects.
 * MapFromSource reads a dynamically typed object, MapToSource builds a new Service.LineItem, and
 * MapToEmptySource fills a caller-supplied object of any type and returns it. Every enum is
 * converted by member name through ToString and Enum.Parse, so a name that is missing from the
 * target enum throws. Each Format array is created through reflection with the target property's
 * element type, then filled slot by slot.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach the members only through ILineItem.
    /// </summary>
    [Guid("1b888629-74d1-4df0-b40a-283866b3927f")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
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
            // A null source only logs and returns, so every property keeps its previous value.
            if (source == null )
            {
                Logging.Instance.Error("Type LineItem MapFromSource source object is null.");
                return;
            }
            this.BarcodeType = (BarcodeType)System.Enum.Parse(typeof(BarcodeType), source.BarcodeType.ToString());
            this.ContentType = (ContentType)System.Enum.Parse(typeof(ContentType), source.ContentType.ToString());
           
            dynamic format = source.Format;
            // When the source Format is null, this.Format is left unchanged rather than cleared.
            if (format != null)
            {
                // A fresh wrapper is created on each call, so repeated mapping replaces the
                // formats instead of appending to them.
                Format = new COM.Retail.FormatWrapper();
                for (int i = 0; i < format.Length; i++)
                {
                    var f = format[i];
                    TextFormat formatWrapper = (TextFormat)System.Enum.Parse(typeof(TextFormat), f.ToString());
                    this.Format.Add(formatWrapper);
                }
            }

            this.GraphicType = (GraphicType)System.Enum.Parse(typeof(GraphicType), source.GraphicType.ToString());
            // The dynamic value is converted to int at runtime, and this throws if it is not
            // convertible.
            this.LineID = source.LineID;
            this.SortOrderId = source.SortOrderId;
            this.Text = source.Text;

        }

        public Service.LineItem MapToSource()
        {
            Service.LineItem serviceLineItem = new Service.LineItem();

            serviceLineItem.BarcodeType = (Service.BarcodeType)System.Enum.Parse(typeof(Service.BarcodeType), this.BarcodeType.ToString());
            serviceLineItem.ContentType = (Service.ContentType)System.Enum.Parse(typeof(Service.ContentType), this.ContentType.ToString());

            // When Format is null, the service Format keeps whatever value the constructor gave
            // it.
            if (Format != null)
            {
                var serviceFormat = this.Format.ToArray();
                var type = serviceLineItem.GetType();
                var property = type.GetProperty("Format");
                // The array length matches the wrapper, so three formats give a three-slot array
                // before the loop fills each slot by name.
                property.SetValue(serviceLineItem, Array.CreateInstance(property.PropertyType.GetElementType(), serviceFormat.Length), null);
                for (int i = 0; i < serviceFormat.Length; i++)
                {
                    var f = serviceFormat[i];
                    serviceLineItem.Format[i] = (Service.TextFormat)System.Enum.Parse(typeof(Service.TextFormat), f.ToString());
                }
            }
            serviceLineItem.GraphicType = (Service.GraphicType)System.Enum.Parse(typeof(Service.GraphicType), this.GraphicType.ToString());
            serviceLineItem.LineID = this.LineID;
            serviceLineItem.SortOrderId = this.SortOrderId;
            serviceLineItem.Text = this.Text;

            return serviceLineItem;
        }

        public object MapToEmptySource(dynamic source)
        {
            // The target enum type is taken from the value already stored in the source property.
            source.BarcodeType = System.Enum.Parse(source.BarcodeType.GetType(), this.BarcodeType.ToString());
            source.ContentType = System.Enum.Parse(source.ContentType.GetType(), this.ContentType.ToString());
            if (Format != null)
            {
                var bridgeFormat = Format.ToArray();
                Type t = source.GetType();
                PropertyInfo p = t.GetProperty("Format");
                p.SetValue(source, Array.CreateInstance(p.PropertyType.GetElementType(), bridgeFormat.Length), null);

                for (int i = 0; i < bridgeFormat.Length; i++)
                {
                    var f = bridgeFormat[i];

                    // The element type is read from the array just assigned to source.Format.
                    source.Format[i] = System.Enum.Parse(source.Format.GetType().GetElementType(), f.ToString());
                }
            }
            source.GraphicType = System.Enum.Parse(source.GraphicType.GetType(), this.GraphicType.ToString());
            source.LineID = this.LineID;
            source.SortOrderId = this.SortOrderId;
            source.Text = this.Text;

            // The returned object is the same instance that was passed in, modified in place.
            return source;
        }

    }
}
