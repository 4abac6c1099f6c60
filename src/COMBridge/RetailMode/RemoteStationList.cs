/*
 * Holds the station names from a remote station list reply and copies them from a library object
 * in MapFromSource.
 */
using ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using PSTerminalLinkLib;
using PSTerminalLinkLib.Data;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class RemoteStationList : IRemoteStationList
    {
        private string[] _stations;
        public string[] Stations
        {
            get { return _stations; }
            set { _stations = value; }
        }

        public void MapFromSource(object source)
        {
            if (source == null)
                return;

            // Reads Stations by name through reflection, so the source needs a public readable
            // Stations property or the call throws.
            this.GetType().InvokeMember("Stations", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Stations", BindingFlags.GetProperty, null, source, new object[] { }) });
        }
    }
}
