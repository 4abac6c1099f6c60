/*
 * Holds a remote station's bill reply (amount, confirmation, currency and payment mode) and fills
 * it by reading those four same-named properties from any source through reflection. The copies
 * run in this order and each write takes effect at once, so a failure part way through leaves the
 * earlier properties already updated.
 */
#region Using directives

using System.Reflection;

#endregion

using ZENRIVAN.Terminal.Link.Bridge.COM;
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class RemoteStationBillResponse : IRemoteStationBillResponse
    {
        #region Implementation
 
        private int _amount;
        public int Amount
        {
        	get{return _amount;}
        	set{_amount = value;}
        }

        private Confirmation _confirmation;
        public Confirmation Confirmation
        {
        	get{return _confirmation;}
        	set{_confirmation = value;}
        }

        private string _currency;
        public string Currency
        {
        	get{return _currency;}
        	set{_currency = value;}
        }

        private bool _paymentMode;
        public bool PaymentMode
        {
        	get{return _paymentMode;}
        	set{_paymentMode = value;}
        }

        #endregion
        
        #region IRemoteStationBillResponse Interface Implementation
        public void MapFromSource(object source)
        {
            if(source == null) return;
            
            this.GetType().InvokeMember("Amount",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[] {source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
 
            this.GetType().InvokeMember("Confirmation",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[] {(Confirmation)source.GetType().InvokeMember("Confirmation", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
 
            this.GetType().InvokeMember("Currency",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[] {source.GetType().InvokeMember("Currency", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
 
            this.GetType().InvokeMember("PaymentMode",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[] {source.GetType().InvokeMember("PaymentMode", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
        }
		#endregion
    }
}
