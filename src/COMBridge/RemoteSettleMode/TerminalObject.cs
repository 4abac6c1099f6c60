/*
 * A mapping target with no data; MapFromSource ignores its source, null included.
 */
#region Using directives

#endregion

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class TerminalObject : ITerminalObject
    {
        #region Implementation of IMapFrom

        public void MapFromSource(object source)
        {
        }

        #endregion
    }
}
