namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    using System;
    using System.Runtime.InteropServices;
    using ZENRIVAN.Terminal.Link.Bridge;
    using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    [Guid("c13390e0-20f7-4690-98b6-a7827076b986")]
    public class Receipt : IReceipt
    {
        public ILinesWrapper Lines { get; set; }

        public ReceiptType Type { get; set; }

        public void MapFromSource(dynamic source)
        {
            if (source == null) // не передан объект
            {
                Logging.Instance.Error("Type Receipt MapFromSource source object is null.");
                return;
            }

            dynamic linesSource = source.Lines;
            if (linesSource != null)
            {
                this.Lines = new LinesWrapper();
                for (int i = 0; i < linesSource.Length; i++)
                {
                    dynamic linesElementSource = linesSource[i];
                    LineItem linesElementDestination = new LineItem();
                    linesElementDestination.MapFromSource(linesElementSource);
                    this.Lines.Add(linesElementDestination);
                }
            }
            this.Type = (ReceiptType) ReceiptType.Parse(typeof(ReceiptType), source.Type.ToString());
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.Receipt MapToSource()
        {
            ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.Receipt reciept = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.Receipt();
            if (this.Lines != null)
            {
                LineItem[] arrayLineItem = this.Lines.ToArray();
                var lineItemProperty = reciept.GetType().GetProperty("Lines");
                lineItemProperty.SetValue(reciept, Array.CreateInstance(lineItemProperty.PropertyType.GetElementType(), arrayLineItem.Length), null);
                for (int i = 0; i < arrayLineItem.Length; i++)
                {
                    LineItem lineItem = arrayLineItem[i];
                    Activator.CreateInstance(reciept.Lines.GetType().GetElementType());
                    reciept.Lines[i] = lineItem.MapToSource();
                }
            }
            reciept.Type = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ReceiptType)ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ReceiptType.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ReceiptType), ((ReceiptType)this.Type).ToString());
            return reciept;
        }

        public object MapToEmptySource(dynamic source)
        {
            if (this.Lines != null)
            {
                LineItem[] arrayLineItem = this.Lines.ToArray();
                Type type = source.GetType();
                var lineItemProperty = type.GetProperty("Lines");
                lineItemProperty.SetValue(source, Array.CreateInstance(lineItemProperty.PropertyType.GetElementType(), arrayLineItem.Length), null);
                for (int i = 0; i < arrayLineItem.Length; i++)
                {
                    LineItem lineItem = arrayLineItem[i];
                    Activator.CreateInstance(source.Lines.GetType().GetElementType());
                    source.Lines[i] = lineItem.MapToEmptySource(lineItem);
                }
            }
            source.Type = ReceiptType.Parse(source.Type.GetType(), ((ReceiptType)this.Type).ToString());
            return source;
        }
    }
}
