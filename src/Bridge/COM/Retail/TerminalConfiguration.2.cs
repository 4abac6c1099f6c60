using ZENRIVAN.Terminal.Link.Bridge.Service;
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// COM class that represents a TerminalConfiguration object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8c7bc32b-d20c-45f0-9115-07b9088158e8")]
    [ComVisible(true)]
    public class TerminalConfiguration : ITerminalConfiguration
    {
        /// <inheritdoc/>
        public string TerminalId { get; set; }

        /// <inheritdoc/>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type TerminalConfiguration MapFromSource source object is null.");
                return;
            }

            TerminalId = source.TerminalId;
        }

        /// <inheritdoc/>
        public Service.TerminalConfiguration MapToSource() => new Service.TerminalConfiguration
        {
            TerminalId = TerminalId
        };

        /// <inheritdoc/>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.TerminalId = TerminalId;

            return source;
        }
    }
}
