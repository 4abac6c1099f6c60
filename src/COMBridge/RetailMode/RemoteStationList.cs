/*
 * Holds the station names from a remote station list reply and copies them from a library object
 * in MapFromSource.
 */
using ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using System.Reflection;
using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class RemoteStationList : IRemoteStationList
    {        
        private string[] _stations;                  
        public string[] Stations
        {
          get {return _stations;}
          set {_stations = value;}
        }
    
        public void MapFromSource(object source)
        {
            if(source == null)
            {
                return;
            }

            this.GetType().InvokeMember("Stations", System.Reflection.BindingFlags.SetProperty, null, this, new object[] {source.GetType().InvokeMember("Stations", 
            System.Reflection.BindingFlags.GetProperty, null, source, new object[] {})});
        }
    }
}
