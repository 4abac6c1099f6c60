using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D545083C-141F-4CDB-BD7F-FF9131D4DB58")]
    public class LinesWrapper : ILinesWrapper
    {
         internal List<LineItem> Lines = null;

        public LinesWrapper()
        {
            Lines = new List<LineItem>();
        }

        public void Add(LineItem line)
        {
            Lines.Add(line);
        }

        public LineItem[] ToArray()
        {
            return Lines.ToArray();
        }
    }
}
