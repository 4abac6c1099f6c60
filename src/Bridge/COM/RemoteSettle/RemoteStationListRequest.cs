/*
 * Carries a clerk id and a terminal id for a remote station list query between COM callers and the
 * settlement service message. The two ids always travel together: every mapping method copies
 * both, in the same order, whether reading from a message, building a new one, or writing onto a
 * caller-supplied object.
 */
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// RemoteStationListRequest for COM compatibility
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("117be921-1001-4d63-84a6-74f19099d4f4")]
    [ComVisible(true)]
    public class RemoteStationListRequest : IRemoteStationListRequest
    {
        /// <summary>
        /// The id of the clerk
        /// </summary>
        public string ClerkID { get; set; }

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
            // A null source is logged and skipped, so both ids keep their earlier values.
            if (source == null)
            {
                Logging.Instance.Error($"Type {nameof(RemoteStationListRequest)} {nameof(MapFromSource)} source object is null.");
                return;
            }

            // ClerkID is assigned first, so a source missing TerminalId fails at run time with
            // ClerkID already replaced.
            ClerkID = source.ClerkID;
            TerminalId = source.TerminalId;
        }

        /// <summary>
        /// Maps the object to the proper format for WCF or REST consumption
        /// </summary>
        /// <returns>An object ready to be sent.</returns>
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationListRequest MapToSource()
        {
            // A fresh message is made per call, holding references to the same immutable id
            // strings.
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.RemoteStationListRequest
            {
                ClerkID = this.ClerkID,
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
            // Mutates and returns the caller's object.
            source.ClerkID = this.ClerkID;
            source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
