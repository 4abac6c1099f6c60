namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class LineItem : ILineItem
    {
        public BarcodeType BarcodeType { get { return _barcodeType; } set { _barcodeType = value; } }
        public ContentType ContentType { get { return _contentType; } set { _contentType = value; } }
        public TextFormat[] Format { get { return _format; } set { _format = value; } }
        public GraphicType GraphicType { get { return _graphicType; } set { _graphicType = value; } }
        public int LineID { get { return _lineID; } set { _lineID = value; } }
        public int SortOrderId { get { return _sortOrderId; } set { _sortOrderId = value; } }
        public string Text { get { return _text; } set { _text = value; } }
        public void MapFromSource(object source)
        {
            if (source == null) { return; }

            GetType().InvokeMember("BarcodeType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (BarcodeType) source.GetType().InvokeMember("BarcodeType", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("ContentType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (ContentType) source.GetType().InvokeMember("ContentType", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("GraphicType", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { (GraphicType) source.GetType().InvokeMember("GraphicType", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("LineID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("LineID", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("SortOrderId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("SortOrderId", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });
            GetType().InvokeMember("Text", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Text", System.Reflection.BindingFlags.GetProperty, null, source, new object[] { }) });

        }

        private BarcodeType _barcodeType;
        private ContentType _contentType;
        private TextFormat[] _format;
        private GraphicType _graphicType;
        private int _lineID;
        private int _sortOrderId;
        private string _text;
    }
}
