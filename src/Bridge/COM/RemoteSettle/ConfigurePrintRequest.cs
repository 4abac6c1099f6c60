/*
 * Carries a print on/off flag and a terminal id between COM callers and the settlement service
 * message. MapFromSource reads both values from a received message. MapToSource builds a fresh
 * message from them. MapToEmptySource writes them onto an object the caller supplies.
 */
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// ConfigurePrintRequest mapping for COM compatibility
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5a3f79ee-a419-47ed-9bb8-edf97b1635bf")]
    [ComVisible(true)]
    public class ConfigurePrintRequest : IConfigurePrintRequest
    {
        /// <summary>
        /// Enables or disables printing
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// The id of the remote terminal
        /// </summary>
        public string TerminalId { get; set; }

        /// <summary>
        /// Maps values from source to destination
        /// </summary>
        /// <param name="source">Source object</param>
        public void MapFromSource(dynamic source)
        {
            // A null source is logged and ignored, so both properties keep whatever values they
            // held before the call.
            if (source == null)
            {
                Logging.Instance.Error($"Type {nameof(ConfigurePrintRequest)} {nameof(MapFromSource)} source object is null.");
                return;
            }

            // Members are bound at run time on the source's actual type, so a source lacking
            // TerminalId throws after IsEnabled has already been overwritten.
            IsEnabled = source.IsEnabled;
            TerminalId = source.TerminalId;
        }

        /// <summary>
        /// Maps the object to the proper format for WCF or REST consumption
        /// </summary>
        /// <returns>An object ready to be sent.</returns>
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ConfigurePrintRequest MapToSource()
        {
            // A new message is built on every call, so later changes to this object do not reach
            // one already returned.
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ConfigurePrintRequest
            {
                IsEnabled = this.IsEnabled,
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
            // The values go onto the caller's own instance, and that same instance is returned.
            source.IsEnabled = this.IsEnabled;
            source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
