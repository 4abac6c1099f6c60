namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("829171a9-afdf-45e0-9d76-7d172d4b41bb")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TerminalResponse : ITerminalResponse
    {
        /// <summary>
        /// Maps from source.
        /// </summary>
        /// <param name="source">The source.</param>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type TerminalResponse MapFromSource source object is null.");
                return;
            }
        }

        /// <summary>
        /// Maps to source.
        /// </summary>
        /// <returns>Source Object</returns>
        public RemoteSettleTerminalService.TerminalResponse MapToSource()
        {
            RemoteSettleTerminalService.TerminalResponse request = new RemoteSettleTerminalService.TerminalResponse();

            return request;
        }

        /// <summary>
        /// Maps to source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>Source Object</returns>
        public object MapToEmptySource(dynamic source)
        {
            return source;
        }
    }
}
