using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// GUID required for ClassInterface attribute for COM interop.
    /// </summary>
    [Guid("5B78CE98-73E8-4867-9939-44C922512F82")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class RemoteStationList : IRemoteStationList
    {
        /// <summary>
        /// Gets or sets the Stations of the object.
        /// </summary>
        public IStationsWrapper Stations { get; set; }

        /// <summary>
        /// Maps from the Service RemoteStationList object to the COM object.
        /// </summary>
        /// <param name="source">The Service RemoteStationList object to map from.</param>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error(string.Format("Type RemoteStationList MapFromSource source object is null."));
                return;
            }

            // Map every entry of the source Stations
            // onto the Stations wrapper of the COM object.
            var sourceStations = source.Stations;
            if (sourceStations != null)
            {
                Stations = new StationsWrapper();
                for (int i = 0; i < sourceStations.Length; i++)
                {
                    var remoteStationArray = sourceStations[i];
                    Stations.Add(remoteStationArray);
                }
            }
        }

        /// <summary>
        /// Maps from the COM RemoteStationList to the Service RemoteStationList object.
        /// </summary>
        /// <returns>An instance of the Service RemoteStationList.</returns>
        public Service.RemoteStationList MapToSource()
        {
            Service.RemoteStationList source = new ZENRIVAN.Terminal.Link.Bridge.Service.RemoteStationList();
            if (Stations != null)
            {
                source.Stations = Stations.ToArray();
            }
            return source;
        }

        /// <summary>
        /// Maps from the COM RemoteStationList to the Service RemoteStationList object.
        /// </summary>
        /// <param name="source">The Service object to map from.</param>
        /// <returns>Returns the empty Service.RemoteStationList object after populating with the values from the COM object.</returns>
        public dynamic MapToEmptySource(dynamic source)
        {
            if (Stations != null)
            {
                source.Stations = Stations.ToArray();
            }
            return source;
        }
    }
}
