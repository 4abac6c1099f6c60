using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [Guid("3c032b99-1d3c-4cce-9c8a-6267666bf58b")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Receipt : IReceipt
    {
        #region Public Properties

        public ILinesWrapper Lines { get; set; }

        public ReceiptType Type { get; set; }

        #endregion

        #region Public Methods

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type Receipt MapFromSource source object is null.");
                return;
            }

            if (source.Lines != null)
            {
                Lines = new LinesWrapper();
                for (int i = 0; i < source.Lines.Length; i++)
                {
                    var temp = source.Lines[i];
                    LineItem temp_LineItem = new LineItem();
                    temp_LineItem.MapFromSource(temp);
                    Lines.Add(temp_LineItem);
                }
            }

            this.Type = (ReceiptType) Enum.Parse(typeof(ReceiptType), source.Type.ToString());
        }

        public ZENRIVAN.Terminal.Link.Bridge.Service.Receipt MapToSource()
        {
            ZENRIVAN.Terminal.Link.Bridge.Service.Receipt sourceObj =
                    new ZENRIVAN.Terminal.Link.Bridge.Service.Receipt();

            if (Lines != null)
            {
                var arr_Lines = Lines.ToArray();
                var sourceType = sourceObj.GetType();
                var pinfo_Lines = sourceType.GetProperty("Lines");
                pinfo_Lines.SetValue(sourceObj, Array.CreateInstance(pinfo_Lines.PropertyType.GetElementType(), arr_Lines.Length), null);
                for (int i = 0; i < arr_Lines.Length; i++)
                {
                    var srcInterface = arr_Lines[i];
                    var desiredType = Activator.CreateInstance(sourceObj.Lines.GetType().GetElementType());

                    sourceObj.Lines[i] = srcInterface.MapToSource();
                }
            }

            sourceObj.Type = (ZENRIVAN.Terminal.Link.Bridge.Service.ReceiptType)Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ReceiptType), this.Type.ToString());

            return sourceObj;
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            if (Lines != null)
            {
                var arr_Lines = Lines.ToArray();
                var sourceType = ((System.Type)source.GetType()).GetProperty("Lines");
                var pinfo_Lines =
                    sourceType;
                pinfo_Lines.SetValue(source, Array.CreateInstance(pinfo_Lines.PropertyType.GetElementType(), 
                    arr_Lines.Length), null);
                for (int i = 0; i < arr_Lines.Length; i++)
                {
                    var srcInterface = arr_Lines[i];
                    var desiredType = Activator.CreateInstance(source.Lines.GetType().GetElementType());

                    source.Lines[i] = srcInterface.MapToEmptySource(srcInterface);
                }
            }

            source.Type = Enum.Parse(source.Type.GetType(), this.Type.ToString());

            return source;
        }

        #endregion
    }
}
