/*
 * Copies a receipt-printing switch and terminal id between this COM-visible request and the
 * service's ConfigurePrintRequest. Both values pass across unchanged in either direction.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [Guid("da8c74a6-ce8d-442e-a34a-58155a4e4f02")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigurePrintRequest : IConfigurePrintRequest
    {
        public bool IsEnabled { get; set; }

        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error($"Type ConfigurePrintRequest MapFromSource source object is null.");
                return;
            }

            // These members are bound at run time, so a source without IsEnabled or TerminalId, or
            // with a non-bool IsEnabled, throws a binder exception.
            this.IsEnabled = source.IsEnabled;
            this.TerminalId = source.TerminalId;
        }

        public Service.ConfigurePrintRequest MapToSource() => new Service.ConfigurePrintRequest
        {
            IsEnabled = this.IsEnabled,
            TerminalId = this.TerminalId,
        };

        /// <summary>
        /// Writes into the caller's object in place and hands back that same instance.
        /// </summary>
        public object MapToEmptySource(dynamic source)
        {
            source.IsEnabled = this.IsEnabled;
            source.TerminalId = this.TerminalId;

            return source;
        }
    }
}
