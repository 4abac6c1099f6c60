namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class TerminalResponse:ITerminalResponse
    {
	    #region ITerminalObject Interface Implementation
        public void MapFromSource(object source)
        {
        }
		#endregion
    }
}
