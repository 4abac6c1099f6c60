/*
 * Carries the terminal id for a current-status request; MapFromSource copies TerminalId from any
 * object that has a property of that name, resolved by reflection when the method runs.
 */
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class GetCurrentStatusRequest : IGetCurrentStatusRequest
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// The method returns early on null, so an unmapped instance keeps a null TerminalId. A
        /// source lacking the property throws from InvokeMember.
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
