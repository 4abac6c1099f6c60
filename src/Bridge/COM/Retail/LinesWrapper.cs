/*
 * Collects LineItem objects through Add and returns them in insertion order as an array for COM
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENRIVAN.Terminal.Link.Bridge.COM.Retail;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
	[Guid("D545083C-141F-4CDB-BD7F-FF9131D4DB58")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
    public class LinesWrapper : ILinesWrapper
    {
        /// <summary>
        /// Internal, so code in this assembly can read the lines without going through ToArray.
        /// </summary>
        internal List<LineItem> Lines;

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
