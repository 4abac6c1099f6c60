using ZENRIVAN.Terminal.Link.Core.COMInterface;
using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Core.Service;
using ZENRIVAN.Terminal.Link.Bridge.DataService;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [Guid("2e26a911-872f-4ead-9fca-7844b7d397e9")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GetLastTransactionRequest : IGetLastTransactionRequest
    {
        public string TerminalId { get; set; }


        public void MapFromSource(dynamic source)
        {
            if(source == null)
            {
                Logging.Instance.Error("Type GetLastTransactionRequest MapFromSource source object is null.");
                return;
            }

            TerminalId = source.TerminalId;
        }

        public Bridge.Service.GetLastTransactionRequest MapToSource()
        {
            return new Bridge.Service.GetLastTransactionRequest
            {
                TerminalId = TerminalId
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.TerminalId = TerminalId;

            return source;
        }
    }
}
