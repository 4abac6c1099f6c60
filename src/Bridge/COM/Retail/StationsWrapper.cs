/*
 * Gathers station names through Add, in call order, and returns them to COM clients as a string
 * array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
	[Guid("525EF277-DC6D-44F2-9BEC-CCBBD30149E8")]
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
        /// Returns a new array on each call, so editing it leaves Stations unchanged.
        /// </summary>
        public string[] ToArray()
        {
            return Stations.ToArray();
        }
    }
}
