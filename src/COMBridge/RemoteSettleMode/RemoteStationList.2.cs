using System;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class RemoteStationList:IRemoteStationList
    {
        private string[] _stations;
        public string[] Stations
        {
        	get
        	{
                return _stations;
            }
        	set
        	{
                _stations = value;
            }
        }
        
        public void MapFromSource(object source)
        {
            if(source == null) return;
            
            this.GetType().InvokeMember("Stations",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[] {source.GetType().InvokeMember("Stations", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
        }
    }
}
