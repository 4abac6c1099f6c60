using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9C866D8A-E9D5-4D82-B66E-2BEACE2B1768")]
    public class ReceiptsWrapper : IReceiptsWrapper
    {
         internal List<Receipt> Receipts = null;

        public ReceiptsWrapper()
        {
            Receipts = new List<Receipt>();
        }

        public Receipt[] ToArray()
        {
            return Receipts.ToArray();
        }

        public void Add(Receipt item)
        {
            Receipts.Add(item);
        }
    }
}
