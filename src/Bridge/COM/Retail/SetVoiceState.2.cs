namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    #region using
    using ZENRIVAN.Terminal.Link.Bridge.Service;
    using System;
    using System.Runtime.InteropServices;
    #endregion

    /// <summary>
    /// The SetVoiceState class.
    /// </summary>
    [Guid("1ab011ba-a441-4c52-aa6d-e16ceaea0ce0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class SetVoiceState : ISetVoiceState
    {
        #region properties

        /// <summary>
        /// The Code.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// The State.
        /// </summary>
        public VoiceState State { get; set; }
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
		        Logging.Instance.Error("Type SetVoiceState MapFromSource source object is null.");
		        return;
            }

		    this.Code = source.Code;
		    this.State = (VoiceState) Enum.Parse(typeof(VoiceState), source.State.ToString());

        }

        /// <summary>
        /// The MapToSource.
        /// </summary>
        /// <returns>The object.</returns>
        public ZENRIVAN.Terminal.Link.Bridge.Service.SetVoiceState MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.Service.SetVoiceState
            {
		        Code = this.Code,
		        State = (ZENRIVAN.Terminal.Link.Bridge.Service.VoiceState) Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.VoiceState), this.State.ToString())
            };
            
        }

        /// <summary>
        /// The MapToEmptySource.
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <returns>The object.</returns>
        public object MapToEmptySource(dynamic source)
        {
            source.Code = this.Code;
		    source.State = Enum.Parse(source.State.GetType(), this.State.ToString());
		    return source;
        }

        #endregion
    }
}
