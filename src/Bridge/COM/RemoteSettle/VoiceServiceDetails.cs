/*
 * Holds merchant, terminal, phone and message text for COM callers and converts it to and from the
 * RemoteSettleTerminalService type of the same name. MapFromSource copies the four values in from
 * any object with matching members. MapToSource builds a new service object from them.
 * MapToEmptySource writes them into an object the caller supplies.
 */
using System;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [System.Runtime.InteropServices.Guid("FD264350-B457-4928-B06B-5BAD24A31D6B")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VoiceServiceDetails : IVoiceServiceDetails
    {
        public string MerchantID
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }
        
        public string PhoneNumber
        {
            get;
            set;
        }

        public string TerminalId
        {
            get;
            set;
        }

        #region IMappable
        /// <summary>
        /// Members are bound at runtime through dynamic, so a source missing one of them fails at
        /// that assignment after the earlier values have been copied.
        /// </summary>
        public void MapFromSource(dynamic source)
        {
            // A null source is logged and leaves the current values unchanged.
            if (source == null)
            {
                Logging.Instance.Error("Type VoiceServiceDetails MapFromSource source object is null.");
                return;
            }


			MerchantID = source.MerchantID;

			Message = source.Message;

			PhoneNumber = source.PhoneNumber;

			TerminalId = source.TerminalId;
        }
        
        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.VoiceServiceDetails MapToSource()
        {
            var source = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.VoiceServiceDetails();
            
			source.MerchantID = MerchantID;

			source.Message = Message;

			source.PhoneNumber = PhoneNumber;

			source.TerminalId = TerminalId;
            
            return source;
        }

        /// <summary>
        /// Fills and returns the object passed in rather than creating one, so the caller decides
        /// its type.
        /// </summary>
        public dynamic MapToEmptySource(dynamic source)
        {
		
			source.MerchantID = MerchantID;
		
			source.Message = Message;
		
			source.PhoneNumber = PhoneNumber;
		
			source.TerminalId = TerminalId;
		
            return source;
        }
        #endregion IMappable
    }
}
