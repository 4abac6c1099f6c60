namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("ecd4681d-a6be-420b-8f15-2f7ea319035b")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TerminalObject : ITerminalObject
    {
        /// <summary>
        /// Maps from source.
        /// </summary>
        /// <param name="source">The source.</param>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type TerminalObject MapFromSource source object is null.");
                return;
            }
        }

        /// <summary>
        /// Maps to source.
        /// </summary>
        /// <returns>Source Object</returns>
        public RemoteSettleTerminalService.TerminalObject MapToSource()
        {
            return new RemoteSettleTerminalService.TerminalObject();
        }

        /// <summary>
        /// Maps to source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>
        /// Source Object
        /// </returns>
        public object MapToEmptySource(dynamic source)
        {
            return source;
        }
    }
}
