/*
 * Represents a receipt as a ReceiptType plus an array of line items. MapFromSource reads only Type
 * from the source by reflection, while Lines is set directly through its property.
 */
#region Using directives

using System.Reflection;

#endregion

using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class Receipt : IReceipt
    {
        #region Fields

        private LineItem[] _lines;

        private ReceiptType _type;

        #endregion

        #region Implementation of IMapFrom

        public LineItem[] Lines
        {
            get
            {
                return _lines;
            }
            set
            {
                _lines = value;
            }
        }

        public ReceiptType Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public void MapFromSource(object source)
        {
            if (source == null)
            {
                return;
            }

            // The cast throws unless the value unboxes as ReceiptType; a null source returns
            // earlier and keeps the current Type.
            GetType().InvokeMember("Type", BindingFlags.SetProperty, null, this, new object[] { (ReceiptType)source.GetType().InvokeMember("Type", BindingFlags.GetProperty, null, source, new object[] { }) });
        }

        #endregion
    }
}
