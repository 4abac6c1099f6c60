using System;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class SetVoiceState : ISetVoiceState
    {
        private string _code;
        public string Code
        {
        	get{return _code;}
        	set{_code = value;}
        }

        private VoiceState _state;
        public VoiceState State
        {
        	get{return _state;}
        	set{_state = value;}
        }

        #region ISetVoiceState Interface Implementation
        public void MapFromSource(object source)
        {
            if(source == null) return;
            
            this.GetType().InvokeMember("Code",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[] { source.GetType().InvokeMember("Code", BindingFlags.GetProperty, null, source, new Object[]                                        {})
                                        }
                                       );
 
            this.GetType().InvokeMember("State",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[] {(VoiceState)source.GetType().InvokeMember("State", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            }
		#endregion
    }
}
