/*
 * Builds an ordered list of receipt LineItem objects for COM callers, exposed only through
 * ILinesWrapper under the fixed GUID.
 */
#region Usings

using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode;

#endregion

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("52CE51FA-F686-4976-9605-8AE7FA82E564")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LinesWrapper : ILinesWrapper
    {
        #region Fields

        /// <summary>
        /// Internal, so code in this assembly can read or replace the list directly; a null here
        /// would make Add and ToArray throw.
        /// </summary>
        internal List<LineItem> Lines;

        #endregion

        #region Constructors and Destructors

        public LinesWrapper()
        {
            this.Lines = new List<LineItem>();
        }

        #endregion

        #region Public Methods and Operators

        public void Add(LineItem line)
        {
            this.Lines.Add(line);
        }

        public LineItem[] ToArray()
        {
            return this.Lines.ToArray();
        }

        #endregion
    }
}
