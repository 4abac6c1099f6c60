/*
 * Plays the same role as the serial variant, but for a network connection, where Port is a numeric
 * port number rather than a name. The data moves in the same three ways.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true), 
    Guid("8870e5cf-9f24-4d1d-8d5d-2f08373ab266"), 
    ClassInterface(ClassInterfaceType.None)]
    public class TCPPortConfiguration : ITCPPortConfiguration
    {
        public int Port { get; set; }
        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type TCPPortConfiguration MapFromSource source object is null.");
                return;
            }

            // Port is an int here, so the dynamic value is converted at runtime. If the source's
            // Port cannot convert to int, the runtime binder throws instead of assigning.
            Port = source.Port;
            TerminalId = source.TerminalId;
        }

        public Service.TCPPortConfiguration MapToSource()
        {
            return new Service.TCPPortConfiguration
            {
                Port = this.Port,
                TerminalId = this.TerminalId
            };
        }

        /// <summary>
        /// Fills in the object it is given and returns that object, so a fresh service instance can
        /// be populated and used in one expression.
        /// </summary>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.Port = this.Port;
            source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
