/*
 * Holds a SignatureState and copies it from a library reply object in MapFromSource.
 */
using ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using System.Reflection;
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class SetSignatureState : ISetSignatureState
    {
        private SignatureState _state;
        public SignatureState State
        {
            get { return _state; }
            set { _state = value; }
        }

        public void MapFromSource(object source)
        {
            // With a null source, State keeps its current value.
            if(source == null)
                return;

            // State is read by name through reflection and cast to SignatureState, and a source
            // that lacks it throws.
            this.GetType().InvokeMember("State", BindingFlags.SetProperty, null, this, new object[]{(SignatureState)source.GetType().InvokeMember("State", BindingFlags.GetProperty, null, source, new object[]{})});
        }
    }
}
