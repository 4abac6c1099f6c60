namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class TerminalObject:ITerminalObject
    {
	    #region ITerminalObject Interface Implementation
        public void MapFromSource(object source)
        {
        }
		#endregion
    }
}
