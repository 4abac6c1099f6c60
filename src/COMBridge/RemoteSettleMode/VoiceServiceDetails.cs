/*
 * Holds four strings (merchant id, message, phone number and terminal id) and fills them from any
 * object exposing properties with the same names. MapFromSource reads each one by name through
 * reflection and sets the matching property here. A null source changes nothing.
 */
using System;
using System.Reflection;
namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class VoiceServiceDetails : IVoiceServiceDetails
    {

        private string _merchantID;
        public string MerchantID
        {
        	get
        	{
                return _merchantID;
            }
        	set
        	{
                _merchantID = value;
            }
        }

        private string _message;
        public string Message
        {
        	get
        	{
                return _message;
            }
        	set
        	{
                _message = value;
            }
        }
        
        private string _phoneNumber;
        public string PhoneNumber
        {
        	get
        	{
                return _phoneNumber;
            }
        	set
        	{
                _phoneNumber = value;
            }
        }

        private string _terminalId;
        public string TerminalId
        {
            get
            {
                return _terminalId;
            }
            set
            {
                _terminalId = value;
            }
        }

        public void MapFromSource(object source)
        {
            if(source == null) return;

            GetType().InvokeMember("MerchantID",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("MerchantID", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("Message",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("Message", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("PhoneNumber",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("PhoneNumber", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("TerminalId",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
        }
    }
}
