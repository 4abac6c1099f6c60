using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("104FB005-95D6-4B37-B680-5C1A2D6903A2")]
    public class FormatWrapper : IFormatWrapper
    {
         internal List<TextFormat> Formats = null;

        public FormatWrapper()
        {
            Formats = new List<TextFormat>();
        }

        public void Add(TextFormat format)
        {
            Formats.Add(format);
        }

        public TextFormat[] ToArray()
        {
            return Formats.ToArray();
        }
    }
}
