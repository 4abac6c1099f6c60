/*
 * Holds a serial port name and terminal identifier for COM callers and copies both values to and
 * from the service-side serial settings. The values go into a new service object or onto one the
 * caller passes in, and they can be read back from any object that has Port and TerminalId.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true), 
    Guid("8c5694a2-064c-4564-85c3-171c0c69eaff"), 
    ClassInterface(ClassInterfaceType.None)]
    public class SerialPortConfiguration : ISerialPortConfiguration
    {
        public string Port { get; set; }
        public string TerminalId { get; set; }

        /// <summary>
        /// Reads the values through runtime binding, so any source with Port and TerminalId members
        /// works. A null source is only logged, and the current values stay as they were.
        /// </summary>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type SerialPortConfiguration MapFromSource source object is null.");
                return;
            }

            Port = source.Port;
            TerminalId = source.TerminalId;
        }

        public Service.SerialPortConfiguration MapToSource()
        {
            return new Service.SerialPortConfiguration
            {
                Port = this.Port,
                TerminalId = this.TerminalId
            };
        }

        /// <summary>
        /// Writes onto the caller's object instead of creating a new one, and hands back that same
        /// instance.
        /// </summary>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.Port = this.Port;
            source.TerminalId = this.TerminalId;
            return source;
        }
    }
}
