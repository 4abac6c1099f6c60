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
