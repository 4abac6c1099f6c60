/*
 * Carries a remote station's bill reply, made of an amount, a currency, a confirmation and a
 * payment mode flag, and fills them from a library object in MapFromSource. Each value is fetched
 * by property name through reflection, so the source type need not be known at compile time.
 */
using ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using System.Reflection;
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class RemoteStationBillResponse : IRemoteStationBillResponse
    {        
        private int _amount;                  
        public int Amount
        {
          get {return _amount;}
          set {_amount = value;}
        }
    
        private Confirmation _confirmation;                  
        public Confirmation Confirmation
        {
          get {return _confirmation;}
          set {_confirmation = value;}
        }
    
        private string _currency;                  
        public string Currency
        {
          get {return _currency;}
          set {_currency = value;}
        }
    
        private bool _paymentMode;                  
        public bool PaymentMode
        {
          get {return _paymentMode;}
          set {_paymentMode = value;}
        }
    
        public void MapFromSource(object source)
        {
            if(source == null)
            {
                return;
            }

            this.GetType().InvokeMember("Amount", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("Amount", 
            System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
            this.GetType().InvokeMember("Confirmation", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {(Confirmation)source.GetType().InvokeMember("Confirmation", 
            System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
            this.GetType().InvokeMember("Currency", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("Currency", 
            System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
            this.GetType().InvokeMember("PaymentMode", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("PaymentMode", 
            System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
        }
    }
}
