using System;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class SetSignatureState : ISetSignatureState
    {
         private SignatureState _state;
        public SignatureState State
        {
        	get{return _state;}
        	set{_state = value;}
        }

        #region ISetSignatureState Interface Implementation
        public void MapFromSource(object source)
        {
            if(source == null) return;
            
            this.GetType().InvokeMember("State",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[] {(SignatureState)source.GetType().InvokeMember("State", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            }
		#endregion
    }
}
