using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// COM Request for 'Configure Print'.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5a3f79ee-a419-47ed-9bb8-edf97b1635bf")]
    [ComVisible(true)]
    public class ConfigurePrintRequest : IConfigurePrintRequest
    {
        /// <summary>
        /// Flag to indicate if the printer is enabled.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Terminal ID for service to execute commands against.
        /// </summary>
        public string TerminalId { get; set; }

        /// <summary>
        /// Maps ConfigurePrintRequest from dynamic object.
        /// </summary>
        /// <param name="source">Dynamic object.</param>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error($"Type ConfigurePrintRequest MapFromSource source object is null.");
                return;
            }

            IsEnabled = source.IsEnabled;
            TerminalId = source.TerminalId;
        }

        /// <summary>
        /// Maps ConfigurePrintRequest to SOAP request.
        /// </summary>
        /// <returns>ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ConfigurePrintRequest</returns>
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ConfigurePrintRequest MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ConfigurePrintRequest()
            {
                IsEnabled = this.IsEnabled,
                TerminalId = this.TerminalId,
            };
        }

        /// <summary>
        /// Maps empty source setting the ConfigurePrintRequest members.
        /// </summary>
        /// <param name="source">Dynamic object that will need the member set then returned as a COM object.</param>
        /// <returns>Dynamic object with values set.</returns>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.IsEnabled = this.IsEnabled;
            source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
