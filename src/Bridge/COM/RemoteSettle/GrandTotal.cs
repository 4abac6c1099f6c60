/*
 * Copies the four grand-total values between this COM-exposed object and the settlement service's
 * GrandTotal type. MapFromSource reads them from any object with matching members, MapToSource
 * builds a new service object, and MapToEmptySource writes them into an object the caller
 * supplies.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)] 
    [Guid("A43FB1BE-73D9-4F82-ADC5-DD0B649CE87C")]
    public class GrandTotal : IGrandTotal
    {
        public string CardScheme { get; set; }
        public int Refunds { get; set; }
        public int Sales { get; set; }
        public int Total { get; set; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error(@"Type GrandTotal MapFromSource source object is null.");
                // Returning early leaves the earlier property values in place.
                return;
            }

            // Members bind at run time, so a missing member or an unconvertible value throws.
            CardScheme = source.CardScheme;
            Refunds = source.Refunds;
            Sales = source.Sales;
            Total = source.Total;           
            
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GrandTotal MapToSource()
        {
            var source = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GrandTotal();

            source.CardScheme = CardScheme;
            source.Refunds = Refunds;
            source.Sales = Sales;
            source.Total = Total;            
            
            return source;
        }

        public object MapToEmptySource(dynamic source)
        {
            // Writes into the caller's object and returns that same object.
            source.CardScheme = CardScheme;
            source.Refunds = Refunds;
            source.Sales = Sales;
            source.Total = Total;
            
            return source;
        }
    }
}
