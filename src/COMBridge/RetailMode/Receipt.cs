/*
 * Represents a receipt as an array of LineItem lines plus a ReceiptType, and MapFromSource fills
 * the Type from a library receipt object.
 */
using System;
using ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class Receipt : IReceipt
    {        
        private LineItem[] _lines;                  
        public LineItem[] Lines
        {
          get {return _lines;}
          set {_lines = value;}
        }
    
        private ReceiptType _type;                  
        public ReceiptType Type
        {
          get {return _type;}
          set {_type = value;}
        }
    
        public void MapFromSource(object source)
        {
            if(source == null)
            {
                return;
            }

            this.GetType().InvokeMember("Type", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {(ReceiptType)source.GetType().InvokeMember("Type", 
            System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
        }
    }
}
