/*
 * Gathers GrandTotal items, one per Add call, and gives them back to COM callers through
 * IIssuerTotalsWrapper as an array.
 */
#region Usings

using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode;

#endregion

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("79791EF1-1C21-4E25-ABE7-FD2372059363")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IssuerTotalsWrapper : IIssuerTotalsWrapper
    {
        #region Fields

        internal List<GrandTotal> _totals;

        #endregion

        #region Constructors and Destructors

        public IssuerTotalsWrapper()
        {
            this._totals = new List<GrandTotal>();
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Keeps null and duplicate entries.
        /// </summary>
        public void Add(GrandTotal item)
        {
            this._totals.Add(item);
        }

        /// <summary>
        /// Returns a fresh copy on each call, so writing into the returned array does not alter the
        /// wrapper's list.
        /// </summary>
        public GrandTotal[] ToArray()
        {
            return this._totals.ToArray();
        }

        #endregion
    }
}
