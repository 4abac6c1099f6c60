/*
 * Carries the text to print and the terminal it targets, and copies both from another object by
 * property name at run time. Buffer is copied first and TerminalId second.
 */
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class SendPrintRequest : ISendPrintRequest
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// Because the copy is not atomic, a source that has Buffer but no TerminalId throws only
        /// after Buffer has already been replaced. A null source changes neither value.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
            GetType().InvokeMember("Buffer", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("Buffer", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("TerminalId", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("TerminalId", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
        }

        #endregion

        #region - private methods fields and properties -

        /// <summary>
        /// The setter stores exactly the string it receives. Nothing here splits, trims or checks
        /// the length of Buffer, and null is kept as null.
        /// </summary>
        private String _buffer;

        private String _terminalId;


        public string Buffer
        {
            get { return _buffer; }
            set { _buffer = value; }
        }

        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        #endregion
    }
}
