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

    public class GrandTotal : IGrandTotal
    {
        public string CardScheme { get; set; }

        public decimal Refunds { get; set; }

        public decimal Sales { get; set; }

        public decimal Total { get; set; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type GrandTotal MapFromSource source object is null.");
                return;
            }
            this.CardScheme = source.CardScheme;
            this.Refunds = source.Refunds;
            this.Sales = source.Sales;
            this.Total = source.Total;
        }

        public ZENRIVAN.Terminal.Link.Bridge.Service.GrandTotal MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.Service.GrandTotal
            {
                CardScheme = this.CardScheme,
                Refunds = this.Refunds,
                Sales = this.Sales,
                Total = this.Total
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.CardScheme = this.CardScheme;
            source.Refunds = this.Refunds;
            source.Sales = this.Sales;
            source.Total = this.Total;
            return source;
        }
    }
}
