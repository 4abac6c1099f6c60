/*
 * Builds a list of TextFormat values for COM clients: Add appends them in call order and ToArray
 * returns them as an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENRIVAN.Terminal.Link.Bridge.COM.Retail;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
	[Guid("104FB005-95D6-4B37-B680-5C1A2D6903A2")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
    public class FormatWrapper : IFormatWrapper
    {
        internal List<TextFormat> Formats;

        public FormatWrapper()
        {
            Formats = new List<TextFormat>();
        }

        /// <summary>
        /// Appends the value as given, without checks, so null and repeated entries are kept.
        /// </summary>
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
