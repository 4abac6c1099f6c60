using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using ZENRIVAN.Terminal.Link.Client.Core;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
	[Guid("ce73f414-734b-47cf-8ffc-50a8bb026d43")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TerminalRequest : ITerminalRequest
	{

		public string TerminalId { get; set; }

		#region Map Methods

		public void MapFromSource(dynamic source)
		{
			if (source == null)
			{
				Logging.Instance.Error("Type TerminalRequest MapFromSource source object is null.");
				return;
			}

			this.TerminalId = (string)source.TerminalId;	//System.String System.String 
		}

		public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalRequest MapToSource()
		{
			return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalRequest()
			{
				TerminalId = this.TerminalId,	//System.String 
			};
		}

		public dynamic MapToEmptySource(dynamic source)
		{
			source.TerminalId = this.TerminalId;	//System.String System.String 
			return source;
		}

		#endregion
	}
}
