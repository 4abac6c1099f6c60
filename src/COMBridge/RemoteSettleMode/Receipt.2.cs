using System;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class Receipt : IReceipt
    {
        #region Implementation
 
        private LineItem[] _lines;
        public LineItem[] Lines
        {
        	get{return _lines;}
        	set{_lines = value;}
        }

        private ReceiptType _type;
        public ReceiptType Type
        {
        	get{return _type;}
        	set{_type = value;}
        }
        #endregion
        
        #region IReceipt Interface Implementation
        public void MapFromSource(object source)
        {
            if(source == null) return;
            
            this.GetType().InvokeMember("Type",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[] {(ReceiptType)source.GetType().InvokeMember("Type", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
        }
		#endregion
    }
}
