/*
 * Accumulates TextFormat items from COM callers through IFormatWrapper and returns them as an
 * array. The GUID is the class identity that COM clients register against, so changing it cuts
 * them off.
 */
#region Using directives
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode;

#endregion

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("E0D8F047-9C62-4B1E-872B-D46FD20841AF")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FormatWrapper : IFormatWrapper
    {
        #region Fields

        internal List<TextFormat> Formats;

        #endregion

        #region Constructors and Destructors

        public FormatWrapper()
        {
            this.Formats = new List<TextFormat>();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Appends without checks, so null and repeated formats are kept in order.
        /// </summary>
        public void Add(TextFormat format)
        {
            this.Formats.Add(format);
        }

        public TextFormat[] ToArray()
        {
            return this.Formats.ToArray();
        }

        #endregion
    }
}
