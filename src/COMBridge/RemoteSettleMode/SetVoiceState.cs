/*
 * Carries a code and a VoiceState for COM callers and fills both by reading the same-named
 * properties from any source object through reflection. The source needs no shared type, only
 * matching property names.
 */
#region Using directives
using System.Reflection;

#endregion

using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class SetVoiceState : ISetVoiceState
    {
        #region Fields

        private string _code;

        private VoiceState _state;
        
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public VoiceState State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        #endregion

        #region Implementation of IMapFrom

        public void MapFromSource(object source)
        {
            if (source == null)
            {
                return;
            }

            // Code is passed to the setter uncast, so the source value must suit a string setter;
            // a source without Code throws before State is touched.
            GetType().InvokeMember("Code", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Code", BindingFlags.GetProperty, null, source, new object[] {})});

            // The cast needs the value to unbox as VoiceState.
            GetType().InvokeMember("State", BindingFlags.SetProperty, null, this, new object[] { (VoiceState)source.GetType().InvokeMember("State", BindingFlags.GetProperty, null, source, new object[] { }) });
        }

        #endregion
    }
}
