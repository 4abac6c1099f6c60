/*
 * Carries an on/off print setting for one terminal. MapFromSource reads IsEnabled and then
 * TerminalId from another object by name and writes each into the matching property here.
 */
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class ConfigurePrintRequest : IConfigurePrintRequest
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// A null source is ignored. Otherwise a missing property on either side throws at that
        /// step, after any earlier step has already taken effect.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
            GetType().InvokeMember("IsEnabled", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("IsEnabled", System.Reflection.BindingFlags.GetProperty, null, source,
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
        /// The default is false, so an instance never mapped, or mapped from a null source, reports
        /// IsEnabled as false.
        /// </summary>
        private bool _isEnabled;

        private String _terminalId;


        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        #endregion
    }
}
