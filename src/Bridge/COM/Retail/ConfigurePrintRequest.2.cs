using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [Guid("da8c74a6-ce8d-442e-a34a-58155a4e4f02")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConfigurePrintRequest : IConfigurePrintRequest
    {
        public bool IsEnabled { get; set; }
        public string TerminalId { get; set; }

       
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type ConfigurePrintRequest MapFromSource source object is null.");
                return;
            }

            IsEnabled = source.IsEnabled;
            TerminalId = source.TerminalId;            
        }

        public Service.ConfigurePrintRequest MapToSource() => new Service.ConfigurePrintRequest
        {
            IsEnabled = IsEnabled,
            TerminalId = TerminalId
        };


        public object MapToEmptySource(dynamic source)
        {
            source.IsEnabled = IsEnabled;
            source.TerminalId = TerminalId;
            return source;
        }
    }
}
