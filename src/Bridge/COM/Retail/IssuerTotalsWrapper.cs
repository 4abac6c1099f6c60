/*
 * Collects GrandTotal entries through Add and returns them as an array, keeping the order of the
 * Add calls.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [Guid("B8B302CB-E4AE-4A1D-ABEB-1214A5FB3BA7")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IssuerTotalsWrapper : IIssuerTotalsWrapper
    {
        internal List<GrandTotal> _totals;

        public IssuerTotalsWrapper()
        {
            _totals = new List<GrandTotal>();
        }

        public void Add(GrandTotal item)
        {
            _totals.Add(item);
        }

        /// <summary>
        /// Each call builds a new array from _totals, and an empty list gives an empty array.
        /// </summary>
        public GrandTotal[] ToArray()
        {
            return _totals.ToArray();
        }
    }
}
