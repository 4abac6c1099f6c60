/*
 * Wraps an array of station names and fills it from any source object that exposes a Stations
 * property, using reflection.
 */
#region Using directives

using System.Reflection;

#endregion
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class RemoteStationList : IRemoteStationList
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
