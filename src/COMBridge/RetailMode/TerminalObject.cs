/*
 * Implements ITerminalObject, whose MapFromSource accepts any object, including null.
 */
using ZENRIVAN.Terminal.Link.COMBridge.RetailMode;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class TerminalObject : ITerminalObject
    {            
        public void MapFromSource(dynamic source)
        {            
        }
    }
}
