/*
 * Holds four strings (merchant id, message, phone number and terminal id) and fills them from any
 * object exposing properties with the same names. MapFromSource reads each one by name through
 * reflection and sets the matching property here. A null source changes nothing.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class VoiceServiceDetails : IVoiceServiceDetails
    {
        private string _merchantID;
        public string MerchantID
        {
            get { return _merchantID; }
            set { _merchantID = value; }
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        private string _phoneNumber;
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set { _phoneNumber = value; }
        }

        private string _terminalId;
        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        /// <summary>
        /// All four values are strings, so each getter result goes to the setter uncast. A missing
        /// source property throws and stops the copy at that point, leaving the earlier values
        /// already copied.
        /// </summary>
        public void MapFromSource(object source)
        {
            if (source == null)
            {
                return;
            }

            this.GetType().InvokeMember("MerchantID", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MerchantID", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("Message", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Message", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("PhoneNumber", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PhoneNumber", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, null) });
        }
    }
}
