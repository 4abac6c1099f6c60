/*
 * Holds a voice-state reply, made of a Code string and a VoiceState, and fills both from a library
 * object with MapFromSource.
 */
using ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using PSTerminalLinkLib;
using PSTerminalLinkLib.Data;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class SetVoiceState : ISetVoiceState
    {
        private string _code;
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private VoiceState _state;
        public VoiceState State
        {
            get { return _state; }
            set { _state = value; }
        }

        public void MapFromSource(object source)
        {
            // A null source leaves Code and State as they were.
            if(source == null)
                return;
            
            // Properties are matched by name through reflection, so any source with a readable
            // Code and State works; if reading State fails, Code is already set.
            this.GetType().InvokeMember("Code", BindingFlags.SetProperty, null, this, new object[]{source.GetType().InvokeMember("Code", BindingFlags.GetProperty, null, source, new object[]{})});
            this.GetType().InvokeMember("State", BindingFlags.SetProperty, null, this, new object[]{(VoiceState)source.GetType().InvokeMember("State", BindingFlags.GetProperty, null, source, new object[]{})});
        }
    }
}
