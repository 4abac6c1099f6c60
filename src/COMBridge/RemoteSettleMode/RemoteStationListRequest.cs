/*
 * Carries a clerk id and a terminal id, and copies both by name from a source object in
 * MapFromSource, ignoring a null source.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class RemoteStationListRequest : IRemoteStationListRequest
    {
        private string _clerkID;
        public string ClerkID
        {
            get { return _clerkID; }
            set { _clerkID = value; }
        }

        private string _terminalId;
        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        public void MapFromSource(object source)
        {
            if (source == null)
            {
                return;
            }

            // ClerkID is read and written by that exact name, and the lookup is case-sensitive. A
            // source spelling it ClerkId would not match, and the call would throw.
            this.GetType().InvokeMember("ClerkID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("ClerkID", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, null) });
        }
    }
}
