/*
 * Copies a bill response's four values between a COM-visible object and service-layer objects.
 * MapFromSource reads any dynamic object with matching members, MapToSource builds a new
 * Service.RemoteStationBillResponse, and MapToEmptySource fills a caller-supplied object.
 * Confirmation values move between the two enum types by member name.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    using System;
    using System.Runtime.InteropServices;
    using Service = ZENRIVAN.Terminal.Link.Bridge.Service;

    /// <summary>
    /// The fixed GUID and ClassInterfaceType.None make COM clients reach the class only through
    /// IRemoteStationBillResponse.
    /// </summary>
    [Guid("c18b4d8b-cf58-4ac6-9dd1-a2665dcf008e")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RemoteStationBillResponse : IRemoteStationBillResponse
    {
        public int Amount { get; set; }

        public Confirmation Confirmation { get; set; }

        public String Currency { get; set; }

        public Boolean PaymentMode { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source only logs an error and leaves every property at its previous value.
            if (source == null)
            {
                Logging.Instance.Error("Type RemoteStationBillResponse MapFromSource source object is null.");
                return;
            }

            this.Amount = source.Amount;
            // Conversion goes through the member name, not its number, so Enum.Parse throws if the
            // name has no match in Confirmation.
            this.Confirmation = (Confirmation)Enum.Parse(typeof(Confirmation), source.Confirmation.ToString());
            this.Currency = source.Currency;
            this.PaymentMode = source.PaymentMode;
        }

        public Service.RemoteStationBillResponse MapToSource()
        {
            return new Service.RemoteStationBillResponse()
            {
                Amount = this.Amount,
                Confirmation = (Service.Confirmation)Enum.Parse(typeof(Service.Confirmation), this.Confirmation.ToString()),
                Currency = this.Currency,
                PaymentMode = this.PaymentMode
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.Amount = this.Amount;
            // The target enum type comes from the runtime type of the object's current
            // Confirmation value.
            source.Confirmation = Enum.Parse(source.Confirmation.GetType(), this.Confirmation.ToString());
            source.Currency = this.Currency;
            source.PaymentMode = this.PaymentMode;
            return source;
        }
    }
}
