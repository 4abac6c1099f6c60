/*
 * Carries a single terminal ID and copies it from any source object exposing a TerminalId
 * property, reading and writing through reflection.
 */
#region Using directives
using System.Xml.Serialization;

#endregion
using System;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class TerminalRequest : ITerminalRequest
    {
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
