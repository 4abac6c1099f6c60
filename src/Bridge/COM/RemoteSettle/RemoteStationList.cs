/*
 * Copies a station list between this COM-visible wrapper and the RemoteSettleTerminalService type.
 * MapFromSource reads a dynamically typed source's Stations into a new StationsWrapper, while
 * MapToSource and MapToEmptySource write the wrapper back out as an array.
 */
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [ComVisible(true)]
    [Guid("2842d579-d893-4ee5-a38d-650ac3d3c6bc")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RemoteStationList : IRemoteStationList
    {
        public IStationsWrapper Stations { get; set; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type RemoteStationList MapFromSource source object is null.");
                return;
            }

            // This local hides the Stations property, so the property is reached through this.
            // below.
            var Stations = source.Stations;

            // When the source has no stations, the existing property value is kept rather than
            // cleared.
            if (Stations != null)
            {
                this.Stations = new StationsWrapper();

                // Indexing up to Length assumes an array-shaped collection.
                for (int i = 0; i < Stations.Length; i++)
                {
                    var element = Stations[i];

                    this.Stations.Add(element);
                }
            }
        }

        public RemoteSettleTerminalService.RemoteStationList MapToSource()
        {
            var source = new RemoteSettleTerminalService.RemoteStationList();

            if (this.Stations != null)
            {
                source.Stations = this.Stations.ToArray();
            }

            return source;
        }

        /// <summary>
        /// Fills the object the caller passes in and returns that same instance.
        /// </summary>
        public object MapToEmptySource(dynamic source)
        {
            if (this.Stations != null)
            {
                source.Stations = this.Stations.ToArray();
            }

            return source;
        }
    }
}
