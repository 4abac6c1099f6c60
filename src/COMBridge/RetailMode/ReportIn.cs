/*
 * Carries a report request: which report type is wanted, and for which terminal. MapFromSource
 * fills both from another object, reading each property by name and casting the report type back
 * to its enum.
 */
using System;

using ZENRIVAN.Terminal.Link.Bridge.COM;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class ReportIn : IReportIn
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// A null source returns without change. Otherwise TypeRequest is copied before TerminalId,
        /// so a failure on TerminalId still leaves the new report type set.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
            // The value comes back as object and is unboxed to ReportType. A null, or a value that
            // cannot be unboxed to ReportType, throws here before anything is written.
            GetType().InvokeMember("TypeRequest", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    ((ReportType) (source.GetType()
                        .InvokeMember("TypeRequest", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})))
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
        /// If TypeRequest is never mapped, it holds ReportType's zero value.
        /// </summary>
        private ReportType _typeRequest;

        private String _terminalId;


        public ReportType TypeRequest
        {
            get { return _typeRequest; }
            set { _typeRequest = value; }
        }

        public string TerminalId
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        #endregion
    }
}
