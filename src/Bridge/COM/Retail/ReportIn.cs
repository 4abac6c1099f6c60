/*
 * Carries a retail report request (report type and terminal id) across COM and copies it to and
 * from the service-layer ReportIn. Enum values are converted by member name through Enum.Parse, so
 * the names must match in both enums.
 */
using System;
using System.Runtime.InteropServices;

using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [Guid("32472BBA-2E5E-4F56-A791-FB18A4824DC5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReportIn : IReportIn
    {
        #region IReportIn Members

        public ReportType TypeRequest { set; get; }

        public string TerminalId { set; get; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                // A null source is only logged, and the existing property values stay as they
                // were.
                Logging.Instance.Error("Type ReportIn MapFromSource source object is null.");
                return;
            }

            // Parsing the name throws if the source value's name is not a ReportType member.
            TypeRequest = (ReportType)Enum.Parse(typeof(ReportType), source.TypeRequest.ToString());
            TerminalId = source.TerminalId;
        }

        public ZENRIVAN.Terminal.Link.Bridge.Service.ReportIn MapToSource()
        {
            var source = new ZENRIVAN.Terminal.Link.Bridge.Service.ReportIn();
            source.TypeRequest = (ZENRIVAN.Terminal.Link.Bridge.Service.ReportType)Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.ReportType), TypeRequest.ToString());
            source.TerminalId = TerminalId;
            return source;
        }

        public object MapToEmptySource(dynamic source)
        {
            // The target enum type is read from the caller's object at runtime. The object passed
            // in is filled and returned.
            source.TypeRequest = Enum.Parse(source.TypeRequest.GetType(), TypeRequest.ToString());
            source.TerminalId = TerminalId;
            return source;
        }

        #endregion
    }

}
