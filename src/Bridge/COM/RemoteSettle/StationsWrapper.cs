/*
 * Gathers station names from COM callers, who reach the class only through IStationsWrapper under
 * the fixed GUID.
 */
#region Using directives
using System.Collections.Generic;
using System.Runtime.InteropServices;

#endregion

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("2B8E60EF-566F-4BCE-84AB-FBD39C92C5F9")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StationsWrapper : IStationsWrapper
    {
        internal List<string> Stations;

        public StationsWrapper()
        {
            Stations = new List<string>();
        }

        public void Add(string station)
        {
            Stations.Add(station);
        }

        /// <summary>
        /// Returns a new array in Add order; later Add calls do not change it.
        /// </summary>
        public string[] ToArray()
        {
            return Stations.ToArray();
        }
    }
}
