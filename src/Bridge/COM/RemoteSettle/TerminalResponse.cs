/*
 * Exposes a settlement terminal response to COM clients with no fields of its own, so each mapping
 * carries no data across.
 */
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("829171a9-afdf-45e0-9d76-7d172d4b41bb")]
    public class TerminalResponse : ITerminalResponse
    {
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                // Nothing is copied whether or not source is null, so the log entry is the only
                // effect.
                Logging.Instance.Error(@"Type TerminalResponse MapFromSource source object is null.");
            }
            
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalResponse MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalResponse();
        }

        public object MapToEmptySource(object source)
        {
            // The supplied object is returned untouched.
            return source;
        }
    }
}
