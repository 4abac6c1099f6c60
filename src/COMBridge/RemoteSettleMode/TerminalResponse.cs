/*
 * Holds no data; its MapFromSource accepts any source, null included, and changes nothing.
 */
#region Using directives

#endregion

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class TerminalResponse : ITerminalResponse
    {
        #region Implementation of IMapFrom

        public void MapFromSource(object source)
        {
        }

        #endregion
    }
}
