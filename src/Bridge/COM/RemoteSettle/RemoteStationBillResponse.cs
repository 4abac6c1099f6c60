/*
 * Carries a remote station bill response across COM and copies its four values to and from the
 * service-side response type. Confirmation is converted by member name through Enum.Parse, so both
 * Confirmation enums must share member names. A name missing on the target side makes Enum.Parse
 * throw.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    using System;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach these members only through
    /// IRemoteStationBillResponse.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("a49fd0a1-c21c-4c24-82c2-dda80d070f3d")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class RemoteStationBillResponse : ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle.IRemoteStationBillResponse
    {
        
        public int Amount { get; set; }
        
        public ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle.Confirmation Confirmation { get; set; }
        
        public string Currency { get; set; }
        
        public bool PaymentMode { get; set; }
        
        public void MapFromSource(dynamic source)
        {
            // A null source is logged and the properties keep whatever values they already had.
            if ((source == null)) {
                ZENRIVAN.Terminal.Link.Bridge.Logging.Instance.Error("Type RemoteStationBillResponse MapFromSource source object is null.");
                return;
            }
            // Members bind at runtime on the dynamic source, so a missing member throws instead of
            // failing to compile.
            this.Amount = source.Amount;
            // Matching is by member name, not numeric value, so renumbering either enum does not
            // change the result.
            this.Confirmation = ((ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle.Confirmation)(System.Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle.Confirmation), source.Confirmation.ToString())));
            this.Currency = source.Currency;
            this.PaymentMode = source.PaymentMode;
        }
        
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationBillResponse MapToSource()
        {
            ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationBillResponse source = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationBillResponse();
            source.Amount = this.Amount;
            source.Confirmation = ((ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.Confirmation)(System.Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.Confirmation), this.Confirmation.ToString())));
            source.Currency = this.Currency;
            source.PaymentMode = this.PaymentMode;
            return source;
        }
        
        public dynamic MapToEmptySource(dynamic source)
        {
            source.Amount = this.Amount;
            // The target enum type comes from the runtime type of the value already in
            // source.Confirmation, so that property must already hold a value.
            source.Confirmation = System.Enum.Parse(source.Confirmation.GetType(), this.Confirmation.ToString());
            source.Currency = this.Currency;
            source.PaymentMode = this.PaymentMode;
            return source;
        }
    }
}
