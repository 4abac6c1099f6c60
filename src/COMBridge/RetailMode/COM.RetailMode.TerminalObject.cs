namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{        
  public class TerminalObject : ITerminalObject
    {            
        public void MapFromSource(dynamic source)
        {            
        }
    }
}
