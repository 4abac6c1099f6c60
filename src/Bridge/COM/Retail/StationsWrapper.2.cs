using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("525EF277-DC6D-44F2-9BEC-CCBBD30149E8")]
    public class StationsWrapper : IStationsWrapper
    {
         internal List<string> Stations = null;

        public StationsWrapper()
        {
            Stations = new List<string>();
        }

        public void Add(string station)
        {
            Stations.Add(station);
        }

        public string[] ToArray()
        {
            return Stations.ToArray();
        }
    }
}
