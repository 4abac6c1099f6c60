/*
 * Carries the terminal ID between COM callers and the service-side TerminalConfiguration type,
 * using the same three mapping calls as the sign-in object.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// COM class that represents a TerminalConfiguration object.
    /// </summary>
    [Guid("8c7bc32b-d20c-45f0-9115-07b9088158e8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class TerminalConfiguration : ITerminalConfiguration
    {
        /// <inheritdoc/>
        public string TerminalId { get; set; }

        /// <inheritdoc/>
        public void MapFromSource(dynamic source)
        {
            // On null, logs and leaves TerminalId unchanged rather than clearing it.
            if (source == null)
            {
                Logging.Instance.Error(string.Format("Type TerminalConfiguration MapFromSource source object is null."));
                return;
            }
            TerminalId = source.TerminalId;
        }

        /// <inheritdoc/>
        public ZENRIVAN.Terminal.Link.Bridge.Service.TerminalConfiguration MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.Service.TerminalConfiguration()
            {
                TerminalId = this.TerminalId
            };
        }

        /// <inheritdoc/>
        public object MapToEmptySource(dynamic source)
        {
            // Writes onto the given object and returns it, so callers get back the instance they
            // passed.
            source.TerminalId = TerminalId;
            return source;
        }
    }
}
