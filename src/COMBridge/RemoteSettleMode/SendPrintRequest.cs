/*
 * Carries a print buffer string and a terminal id, copied by property name from a source object in
 * MapFromSource; a null source is ignored.
 */
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class SendPrintRequest : ISendPrintRequest
    {
        private string _buffer;
        public string Buffer
        {
            get { return _buffer; }
            set { _buffer = value; }
        }

        private string _terminalId;
        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        public void MapFromSource(object source)
        {
            if (source == null)
            {
                return;
            }

            // Buffer is copied as the source's string with no length or content check, and a null
            // buffer stays null.
            this.GetType().InvokeMember("Buffer", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Buffer", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            this.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source, null) });
        }
    }
}
