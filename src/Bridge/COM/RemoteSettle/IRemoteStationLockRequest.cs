/*
 * Declares the dual COM interface for a station lock request, and a COM-visible receipt request
 * that copies TerminalId between itself and the service-side ReceiptRequest. MapFromSource reads
 * from any object through dynamic binding, MapToSource builds a new service object, and
 * MapToEmptySource writes into the caller's object and returns that same object.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// Being dual, the interface can be called through IDispatch by the DispId numbers below or
    /// through its vtable.
    /// </summary>
    [Guid("7632c052-58a6-45da-ba0b-dc7f725c4fe5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IRemoteStationLockRequest
    {
        [DispId(1)]
        string ClerkID { get; set; }

        [DispId(2)]
        string StationID { get; set; }

        [DispId(3)]
        string TerminalId { get; set; }

        [DispId(4)]
        void MapFromSource(object source);

        [DispId(5)]
        ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationLockRequest MapToSource();

        [DispId(6)]
        object MapToEmptySource(object source);
    }   

    /// <summary>
    /// With no class interface, COM clients reach this class only through the interface it
    /// implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7595557E-21A8-41E8-83E9-F678AFDEF151")]
    [ComVisible(true)]
    public class ReceiptRequest : IReceiptRequest
    {
        public string TerminalId
        { get; set; }

        public void MapFromSource(object source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type ReceiptRequest MapFromSource source object is null.");
                return;
            }

            //Begin Copy
            TerminalId = ((dynamic)source).TerminalId;
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ReceiptRequest MapToSource()
        {
            ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ReceiptRequest targetObj = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ReceiptRequest();
            targetObj.TerminalId = TerminalId;
            //End Copy

            return targetObj;
        }

        /// <summary>
        /// Dynamic assignment binds at run time, so a null source or one without a writable
        /// TerminalId throws here.
        /// </summary>
        public object MapToEmptySource(object source)
        {
            //Begin Copy
            ((dynamic)source).TerminalId = TerminalId;

            return source;
        }
    }
}
