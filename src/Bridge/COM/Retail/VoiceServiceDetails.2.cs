using ZENRIVAN.Terminal.Link.Core.COMInterface;
using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.Service;
using ZENRIVAN.Terminal.Link.Core.Service;
using ZENRIVAN.Terminal.Link.Bridge.DataService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [Guid("e201c0b2-6285-4b9c-a34d-481a1640adac")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VoiceServiceDetails : IVoiceServiceDetails
    {
        public string MerchantID { get; set; }
        public string Message { get; set; }
        public string PhoneNumber { get; set; }
        public string TerminalId { get; set; }


        public void MapFromSource(dynamic source)
        {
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

        public Bridge.Service.VoiceServiceDetails MapToSource()
        {
            return new Bridge.Service.VoiceServiceDetails
            {
                MerchantID = MerchantID,
                Message = Message,
                PhoneNumber = PhoneNumber,
                TerminalId = TerminalId
            };
        }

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
