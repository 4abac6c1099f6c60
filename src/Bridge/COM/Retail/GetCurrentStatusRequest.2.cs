namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    #region using
    using ZENRIVAN.Terminal.Link.Bridge.Service;
    using System;
    using System.Runtime.InteropServices;
    #endregion

    /// <summary>
    /// The GetCurrentStatusRequest class.
    /// </summary>
    [Guid("5ebfc821-6f54-438e-8669-7aa3d099df46")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class GetCurrentStatusRequest : IGetCurrentStatusRequest
    {
        #region properties

        /// <summary>
        /// The TerminalId.
        /// </summary>
        public string TerminalId { get; set; }
        #endregion

        #region methods

        /// <summary>
        /// The MapFromSource.
        /// </summary>
        /// <param name="source">The source object.</param>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
		        Logging.Instance.Error("Type GetCurrentStatusRequest MapFromSource source object is null.");
		        return;
            }

		    this.TerminalId = source.TerminalId;
        }

        /// <summary>
        /// The MapToSource.
        /// </summary>
        /// <returns>The object.</returns>
        public ZENRIVAN.Terminal.Link.Bridge.Service.GetCurrentStatusRequest MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.Service.GetCurrentStatusRequest
            {
		        TerminalId = this.TerminalId
            };
            
        }

        /// <summary>
        /// The MapToEmptySource.
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <returns>The object.</returns>
        public object MapToEmptySource(dynamic source)
        {
            source.TerminalId = this.TerminalId;
            return source;
        }

        #endregion
    }
}
