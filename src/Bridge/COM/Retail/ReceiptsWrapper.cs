/*
 * Holds Receipt objects added by Add and gives them back, in the order they were added, as an
 * array.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [Guid("9C866D8A-E9D5-4D82-B66E-2BEACE2B1768")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReceiptsWrapper : IReceiptsWrapper
    {
        internal List<Receipt> Receipts;

        public ReceiptsWrapper()
        {
            Receipts = new List<Receipt>();
        }

        /// <summary>
        /// Copies the list into a new array, so later Add calls do not change an array already
        /// returned.
        /// </summary>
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
