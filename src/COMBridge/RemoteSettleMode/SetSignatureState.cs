/*
 * Holds a single SignatureState and fills it from any object exposing a State property, read and
 * written through reflection.
 */
#region Using directives

using System.Reflection;

#endregion

using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class SetSignatureState : ISetSignatureState
    {
        #region Fields

        private SignatureState _state;

        #endregion

        public SignatureState State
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

        #region Implementation of IMapFrom

        public void MapFromSource(object source)
        {
            if (source == null)
            {
                return;
            }

            // The cast throws unless the source's State unboxes as SignatureState; a null source
            // returns earlier and keeps the current value.
            GetType().InvokeMember("State", BindingFlags.SetProperty, null, this, new object[] { (SignatureState)source.GetType().InvokeMember("State", BindingFlags.GetProperty, null, source, new object[] { }) });
        }

        #endregion
    }
}
