/*
 * Describes one line of printed content: its text, what kind of content it is, barcode and graphic
 * kinds, an id, a sort position and an array of text formats. MapFromSource fills the line from
 * another object by reading same-named properties through reflection. The enum values are unboxed
 * to their own types and the rest are passed on as read.
 */
using System;

using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class LineItem : ILineItem
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// A null source returns with every field unchanged. The steps run in a fixed order with no
        /// rollback, so a failure part way through leaves a mix of old and new values.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
            // BarcodeType, ContentType and GraphicType are each unboxed to their own enum. For
            // example, if the source's ContentType value cannot be unboxed, BarcodeType is already
            // copied, while GraphicType, LineID, SortOrderId and Text keep their old values.
            GetType().InvokeMember("BarcodeType", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    ((BarcodeType) (source.GetType()
                        .InvokeMember("BarcodeType", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})))
                });
            GetType().InvokeMember("ContentType", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    ((ContentType) (source.GetType()
                        .InvokeMember("ContentType", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})))
                });
            GetType().InvokeMember("GraphicType", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    ((GraphicType) (source.GetType()
                        .InvokeMember("GraphicType", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})))
                });
            // LineID and SortOrderId are copied as plain ints. Nothing here checks that they are
            // unique, positive or consistent with each other, so two lines may share either value.
            GetType().InvokeMember("LineID", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("LineID", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("SortOrderId", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("SortOrderId", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("Text", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("Text", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
        }

        #endregion

        #region - private methods fields and properties -

        private BarcodeType _barcodeType;

        private ContentType _contentType;

        /// <summary>
        /// The Format setter stores the array reference itself rather than a copy. Changes made
        /// later to the elements of the caller's array show through this property, and the reverse
        /// also holds.
        /// </summary>
        private TextFormat[] _format;

        private GraphicType _graphicType;

        /// <summary>
        /// Both int fields start at 0, so an unmapped line reports LineID 0 and SortOrderId 0.
        /// </summary>
        private int _lineID;

        private int _sortOrderId;

        /// <summary>
        /// Text is stored as given, and null stays null.
        /// </summary>
        private String _text;


        public BarcodeType BarcodeType
        {
            get { return _barcodeType; }
            set { _barcodeType = value; }
        }

        public ContentType ContentType
        {
            get { return _contentType; }
            set { _contentType = value; }
        }

        public TextFormat[] Format
        {
            get { return _format; }
            set { _format = value; }
        }

        public GraphicType GraphicType
        {
            get { return _graphicType; }
            set { _graphicType = value; }
        }

        public int LineID
        {
            get { return _lineID; }
            set { _lineID = value; }
        }

        public int SortOrderId
        {
            get { return _sortOrderId; }
            set { _sortOrderId = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        #endregion
    }
}
