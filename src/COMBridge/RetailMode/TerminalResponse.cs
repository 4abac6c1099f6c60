/*
 * Implements ITerminalResponse, with a MapFromSource that takes its source as a plain object.
 */
using ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class TerminalResponse : ITerminalResponse
    {                
        public void MapFromSource(dynamic source)
        {            
        }
    }
}
