/*
 * Carries a print buffer string and a terminal id, copied by property name from a source object in
 * MapFromSource; a null source is ignored.
 */
using System;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class SendPrintRequest : ISendPrintRequest
    {
        #region Implementation
 
        private string _buffer;
        public string Buffer
        {
        	get{return _buffer;}
        	set{_buffer = value;}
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
        #endregion
        
        public void MapFromSource(object source)
        {
            if(source == null) return;

            GetType().InvokeMember("Buffer",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("Buffer", BindingFlags.GetProperty, null, source, new Object[]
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
