/*
 * A COM-visible settings object that copies logging and terminal settings to and from the
 * service's ApplicationConfiguration type. Enum values cross between the two type families by
 * name: each is turned into a string and parsed into the target enum, so a name the target lacks
 * makes Enum.Parse throw. MapFromSource reads any object with matching members through dynamic
 * binding, MapToSource builds a new service object, and MapToEmptySource fills a caller-supplied
 * object in place.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("9b1ddfab-e6c5-4909-ad61-0ace0ce0d193")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ApplicationConfiguration : IApplicationConfiguration
    {
        public ApplicationConfiguration()
        {
            // Only EnableAutoRecover gets a non-default start value; strings stay null and enums
            // start at their zero value.
            EnableAutoRecover = true;
        }

        public bool EnableAutoRecover { get; set; }
        public Level LogLevel { get; set; }
        public string PathToLog { get; set; }
        public string ServiceHostName { get; set; }
        public TerminalBrandType TerminalBrandType { get; set; }
        public string TerminalId { get; set; }

        public void MapFromSource(dynamic source)
        {
            // A null source is only logged, so every property keeps its current value.
            if (source == null)
            {
                Logging.Instance.Error("Type ApplicationConfiguration MapFromSource source object is null.");
            }
            else
            {
                this.EnableAutoRecover = source.EnableAutoRecover;
                // Matching is by member name, not by number: a source value named Error becomes
                // this Level's Error member.
                this.LogLevel = (Level)Enum.Parse(typeof(Level), source.LogLevel.ToString());
                this.PathToLog = source.PathToLog;
                this.ServiceHostName = source.ServiceHostName;
                this.TerminalBrandType = (TerminalBrandType)Enum.Parse(typeof(TerminalBrandType), source.TerminalBrandType.ToString());
                this.TerminalId = source.TerminalId;

            }
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ApplicationConfiguration MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.ApplicationConfiguration()
            {
                EnableAutoRecover = this.EnableAutoRecover,
                LogLevel = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.Level)Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.Level), this.LogLevel.ToString()),
                PathToLog = this.PathToLog,
                ServiceHostName = this.ServiceHostName,
                TerminalBrandType = (ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalBrandType)Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalBrandType), this.TerminalBrandType.ToString()),
                TerminalId = this.TerminalId
            };
        }

		public dynamic MapToEmptySource(dynamic source)
		{
			source.EnableAutoRecover = this.EnableAutoRecover;
			// The target enum type comes from the value already on source, so that member must
			// hold an enum value before the call.
			source.LogLevel = Enum.Parse(source.LogLevel.GetType(), this.LogLevel.ToString());
			source.PathToLog = this.PathToLog;
			source.ServiceHostName = this.ServiceHostName;
			source.TerminalBrandType = Enum.Parse(source.TerminalBrandType.GetType(), this.TerminalBrandType.ToString());
			source.TerminalId = this.TerminalId;

			// Returns the same object that was passed in, now filled.
			return source;
		}
	}
}
