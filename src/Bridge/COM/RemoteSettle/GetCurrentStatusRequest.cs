/*
 * Carries only a terminal id between COM callers and the settlement service's current-status
 * message. The id is copied in from a received message, out into a new message, or onto an object
 * the caller supplies.
 */
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// GetCurrentStatusRequest for COM compatibility
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("f007d697-e5d0-4e6d-93c1-75c799f0d859")]
    [ComVisible(true)]
    public class GetCurrentStatusRequest : IGetCurrentStatusRequest
    {
        /// <summary>
        /// The id of the terminal
        /// </summary>
        public string TerminalId { get; set; }

        /// <summary>
        /// Maps values from source to destination
        /// </summary>
        /// <param name="source">Source object</param>
        public void MapFromSource(dynamic source)
        {
            // On a null source the call only logs an error, leaving TerminalId unchanged.
            if (source == null)
            {
                Logging.Instance.Error($"Type {nameof(GetCurrentStatusRequest)} {nameof(MapFromSource)} source object is null.");
                return;
            }

            // This is bound at run time, so a source with no TerminalId member throws a binder
            // exception rather than leaving the property null.
            TerminalId = source.TerminalId;
        }

        /// <summary>
        /// Maps the object to the proper format for WCF or REST consumption
        /// </summary>
        /// <returns>An object ready to be sent.</returns>
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetCurrentStatusRequest MapToSource()
        {
            // Each call returns a new message holding the current TerminalId.
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetCurrentStatusRequest
            {
                TerminalId = this.TerminalId
            };
        }

        /// <summary>
        /// Maps values to an empty object
        /// </summary>
        /// <param name="source">Source object</param>
        /// <returns>The mapped object</returns>
        public dynamic MapToEmptySource(dynamic source)
        {
            // Writes onto and returns the caller's own instance rather than a copy.
            source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
