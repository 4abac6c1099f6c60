/*
 * Carries the terminal id for a last-transaction request and fills it from any object with a
 * readable TerminalId property, which is read and written by name through reflection at run time.
 */
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class GetLastTransactionRequest : IGetLastTransactionRequest
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// A null source leaves TerminalId as it was. A source without a TerminalId property makes
        /// InvokeMember throw, and the value is also left unchanged.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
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

        private String _terminalId;


        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        #endregion
    }
}
