/*
 * Holds a voice-state reply, made of a Code string and a VoiceState, and fills both from a library
 * object with MapFromSource.
 */
using ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using System.Reflection;
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class SetVoiceState : ISetVoiceState
    {        
        private string _code;                  
        public string Code
        {
          get {return _code;}
          set {_code = value;}
        }
    
        private VoiceState _state;                  
        public VoiceState State
        {
          get {return _state;}
          set {_state = value;}
        }
    
        public void MapFromSource(object source)
        {
            if(source == null)
            {
                return;
            }

            this.GetType().InvokeMember("Code", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("Code", 
            System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
            this.GetType().InvokeMember("State", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {(VoiceState)source.GetType().InvokeMember("State", 
            System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
        }
    }
}
