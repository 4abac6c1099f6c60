namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{        
 public class TerminalResponse : ITerminalResponse
    {                
        public void MapFromSource(dynamic source)
        {            
        }
    }
}
