/*
 * Carries a voice payment instruction over COM as four strings: merchant id, message, phone number
 * and terminal id. It copies them to and from the service's request of the same name by reading
 * them late-bound from any object, building a new service request, or writing them onto an object
 * the caller supplies.
 */
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <inheritdoc />
    /// <summary>
    /// Class responsible for defining the VoiceService based on request from user
    /// to Send voice notification as payment instructions for the send amount over phone number or service identifier.
    /// </summary>
    [ComVisible(true)]
    [Guid("e201c0b2-6285-4b9c-a34d-481a1640adac")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VoiceServiceDetails : IVoiceServiceDetails
    {
        /// <inheritdoc />
        /// <summary>
        ///  The Merchant ID is your unique reference.
        /// </summary>
        public string MerchantID { get; set; }

        /// <inheritdoc />
        /// <summary>
        /// Message is the text message which is to be converted into text
        /// and send them as payment instruction through voice notification service.
        /// </summary>
        public string Message { get; set; }

        /// <inheritdoc />
        /// <summary>
        /// PhoneNumber is Identity of the destination device where payment instructions are to be sent.
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <inheritdoc />
        /// <summary>
        /// Terminal Id of the device.
        /// </summary>
        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source is only logged, and all four properties keep their current values.
            if (source == null)
            {
                Logging.Instance.Error(
                    $"Type VoiceServiceDetails MapFromSource source object is null.");
                return;
            }

            // Each member is resolved at run time by the dynamic binder, so if the source lacks
            // one of these names, the fields assigned before it stay set and the rest do not.
            MerchantID = source.MerchantID;
            Message = source.Message;
            PhoneNumber = source.PhoneNumber;
            TerminalId = source.TerminalId;
        }

        /// <summary>
        /// Builds a new service object on each call; values are assigned as they are, so null
        /// strings stay null.
        /// </summary>
        public ZENRIVAN.Terminal.Link.Bridge.Service.VoiceServiceDetails MapToSource() => new ZENRIVAN.Terminal.Link.Bridge.Service.VoiceServiceDetails
        {
            MerchantID = MerchantID,
            Message = Message,
            PhoneNumber = PhoneNumber,
            TerminalId = TerminalId
        };

        /// <summary>
        /// Changes the passed object in place and returns that same instance, so a caller can fill
        /// a service object it already created.
        /// </summary>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.MerchantID = MerchantID;
            source.Message = Message;
            source.PhoneNumber = PhoneNumber;
            source.TerminalId = TerminalId;
            return source;
        }
    }
}
