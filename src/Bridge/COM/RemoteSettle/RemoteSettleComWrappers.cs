/*
 * Three COM-visible configuration classes each copy their fields to or from the remote service's
 * data contracts in three ways. MapFromSource reads same-named members from any object through the
 * dynamic binder. MapToSource builds a new service contract object, and MapToEmptySource writes
 * into an object the caller supplies and returns it. Instances share no state.
 */
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// ClassInterfaceType.None exposes members to COM clients only through the implemented
    /// interface, and the fixed Guid gives the class a stable class ID.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("619d3ac0-f052-4328-aedf-de7bc3838a35")]
    public class TerminalConfiguration : ITerminalConfiguration
    {
        public string TerminalId { get; set; }
        
        /// <summary>
        /// Member lookup happens at run time, so a source without a TerminalId member throws a
        /// binder exception. A null source only logs, and the current values stay as they were.
        /// </summary>
        public void MapFromSource(dynamic source)
        { if (source == null){  Logging.Instance.Error($"Type TerminalConfiguration MapFromSource source object is null."); return; }

            TerminalId = source.TerminalId;
        }
        
        public RemoteSettleTerminalService.TerminalConfiguration MapToSource()
        {
            return new RemoteSettleTerminalService.TerminalConfiguration()
            {
                TerminalId = TerminalId,
            };
        }

        /// <summary>
        /// The return is typed as object, so COM callers get back the same instance they passed in.
        /// </summary>
        public object MapToEmptySource(dynamic source)
        {
            source.TerminalId = TerminalId;

            return source;
        }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("86d70e32-56a0-49a2-a3cc-68470d56b00d")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SerialPortConfiguration : ISerialPortConfiguration
    {
        public string Port { get; set; }
        public string TerminalId { get; set; }
        
        public void MapFromSource(dynamic source)
        { if (source == null){  Logging.Instance.Error($"Type SerialPortConfiguration MapFromSource source object is null."); return; }

            Port = source.Port;
            TerminalId = source.TerminalId;
        }
        

        public RemoteSettleTerminalService.SerialPortConfiguration MapToSource()
        {
            return new RemoteSettleTerminalService.SerialPortConfiguration()
            {
                Port = Port,
                TerminalId = TerminalId
            };
        }

        /// <summary>
        /// Only Port and TerminalId are written, and every other member of the source keeps its
        /// value.
        /// </summary>
        public object MapToEmptySource(dynamic source)
        {
            source.Port = Port;
            source.TerminalId = TerminalId;

            return source;
        }
    }


    [System.Runtime.InteropServices.Guid("b69dc1d0-74c1-4666-a2b4-036025371dcd")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TCPPortConfiguration : ITCPPortConfiguration
    {
        /// <summary>
        /// The TCP port is held as an int, while the serial Port is a string.
        /// </summary>
        public int Port { get; set; }
        public string TerminalId { get; set; }
        
        public void MapFromSource(dynamic source)
        {if (source == null){  Logging.Instance.Error($"Type TCPPortConfiguration MapFromSource source object is null."); return; }


            // The source's Port must convert implicitly to int, or the binder throws at run time.
            Port = source.Port;
            TerminalId = source.TerminalId;
        }
        

        public RemoteSettleTerminalService.TCPPortConfiguration MapToSource()
        {
            return new RemoteSettleTerminalService.TCPPortConfiguration()
            {
                Port = Port,
                TerminalId = TerminalId
            };
        }

        public object MapToEmptySource(dynamic source)
        {
            source.Port = Port;
            source.TerminalId = TerminalId;
  
           return source;
        }
    }
}
