using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using ZENRIVAN.Terminal.Link.Client.Core;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
	[Guid("9d594c32-b4a7-4d08-8bd1-706e4e862fa0")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class GetLastTransactionRequest : IGetLastTransactionRequest
	{

		public string TerminalId { get; set; }

		#region Map Methods

		public void MapFromSource(dynamic source)
		{
			if (source == null)
			{
				Logging.Instance.Error("Type GetLastTransactionRequest MapFromSource source object is null.");
				return;
			}

			this.TerminalId = (string)source.TerminalId;	//System.String System.String 
		}

		public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetLastTransactionRequest MapToSource()
		{
			return new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.GetLastTransactionRequest()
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
