/*
 * Converts a terminal retail report from the dynamically typed object the service supplies into a
 * COM-visible class, and back again. MapFromSource reads the scalar totals and four arrays from a
 * source bound at run time, wrapping each array element in a GrandTotal, LineItem or
 * TransactionSummary that maps itself. MapToSource builds a new Service.ReportOut, while
 * MapToEmptySource fills an object the caller supplies. Both map-back methods size each target
 * array by reflection and ask every wrapped element to map itself back. A collection that is null
 * on the reading side is skipped rather than cleared, so earlier wrappers or target arrays can
 * survive a later call.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;

using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// COM clients reach this class through the IReportOut interface, because
    /// ClassInterfaceType.None generates no class interface. The fixed Guid keeps the registered
    /// class identity the same across builds.
    /// </summary>
    [Guid("C312E8D6-5940-4739-B006-6046D8C6A4B8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ReportOut : IReportOut
    {
        public int CashBackTotal { get; set; }

        /// <summary>
        /// Holds GrandTotal items built by MapFromSource. It stays null until a source supplies a
        /// non-null array, and both map-back methods skip it while it is null.
        /// </summary>
        public IIssuerTotalsWrapper CurrentSessionIssuerTotals { get; set; }

        public long CurrentSessionTotalRefund { get; set; }

        public int CurrentSessionTotalSales { get; set; }

        public int CurrentSessionTotals { get; set; }

        public IIssuerTotalsWrapper IssuerTotals { get; set; }

        /// <summary>
        /// Holds LineItem objects in source order. While it is null, neither map-back method
        /// assigns a Lines array on the service side.
        /// </summary>
        public ILinesWrapper Lines { get; set; }

        public IIssuerTotalsWrapper PreviousSessionIssuerTotals { get; set; }

        public long PreviousSessionTotalRefund { get; set; }

        public long PreviousSessionTotalSales { get; set; }

        public long PreviousSessionTotals { get; set; }

        public int RefundsTotal { get; set; }

        public bool ReportIsValid { get; set; }

        public int SalesTotal { get; set; }

        public int Total { get; set; }

        /// <summary>
        /// Holds TransactionSummary objects. Like the other wrappers, it is replaced rather than
        /// appended to whenever a source carries the array.
        /// </summary>
        public ITransactionsWrapper Transactions { get; set; }

        /// <summary>
        /// Copies every member of a service report into this object. The argument is dynamic, so
        /// each member is looked up at run time. A missing name, or a value with no implicit
        /// conversion to the property's type, throws a binder exception at run time instead of
        /// failing to compile.
        /// </summary>
        public void MapFromSource(dynamic source)
        {
            // A null source is logged and ignored, and every current value
            // stays in place instead of being reset.
            if (source == null) {
                Logging.Instance.Error("Type ReportOut MapFromSource source object is null.");
                return;
            }
            this.CashBackTotal = source.CashBackTotal;
            // A null array keeps whatever wrapper was set before. A non-null
            // array, even an empty one, replaces it, so an empty source array
            // yields an empty wrapper rather than null.
            if (source.CurrentSessionIssuerTotals != null)
            {
                CurrentSessionIssuerTotals = new IssuerTotalsWrapper();
                // Length and the indexer are resolved at run time, so the source collection must
                // offer both, as an array does. For three issuers, the loop maps indexes 0, 1 and
                // 2 in that order.
                for (int i = 0; i < source.CurrentSessionIssuerTotals.Length; i++)
                {
                    var item = source.CurrentSessionIssuerTotals[i];
                    var CurrentSessionIssuerTotalsGrandTotal = new GrandTotal();
                    // Each GrandTotal maps its own item, so the nested fields follow that class's
                    // own mapping.
                    CurrentSessionIssuerTotalsGrandTotal.MapFromSource(item);
                    CurrentSessionIssuerTotals.Add(CurrentSessionIssuerTotalsGrandTotal);
                }
            }
            this.CurrentSessionTotalRefund = source.CurrentSessionTotalRefund;
            this.CurrentSessionTotalSales = source.CurrentSessionTotalSales;
            this.CurrentSessionTotals = source.CurrentSessionTotals;
            if (source.IssuerTotals != null)
            {
                IssuerTotals = new IssuerTotalsWrapper();
                for (int i = 0; i < source.IssuerTotals.Length; i++)
                {
                    var item = source.IssuerTotals[i];
                    var IssuerTotalsGrandTotal = new GrandTotal();
                    IssuerTotalsGrandTotal.MapFromSource(item);
                    IssuerTotals.Add(IssuerTotalsGrandTotal);
                }
            }
            // Report lines follow the same rebuild steps, with each element becoming a
            // LineItem.
            if (source.Lines != null)
            {
                Lines = new LinesWrapper();
                for (int i = 0; i < source.Lines.Length; i++)
                {
                    var item = source.Lines[i];
                    var LinesLineItem = new LineItem();
                    LinesLineItem.MapFromSource(item);
                    Lines.Add(LinesLineItem);
                }
            }
            if (source.PreviousSessionIssuerTotals != null)
            {
                PreviousSessionIssuerTotals = new IssuerTotalsWrapper();
                for (int i = 0; i < source.PreviousSessionIssuerTotals.Length; i++)
                {
                    var item = source.PreviousSessionIssuerTotals[i];
                    var PreviousSessionIssuerTotalsGrandTotal = new GrandTotal();
                    PreviousSessionIssuerTotalsGrandTotal.MapFromSource(item);
                    PreviousSessionIssuerTotals.Add(PreviousSessionIssuerTotalsGrandTotal);
                }
            }
            // The previous-session values are declared long here, while
            // current-session sales and totals are int. The binder must therefore find
            // an implicit conversion from whatever type the source holds.
            this.PreviousSessionTotalRefund = source.PreviousSessionTotalRefund;
            this.PreviousSessionTotalSales = source.PreviousSessionTotalSales;
            this.PreviousSessionTotals = source.PreviousSessionTotals;
            this.RefundsTotal = source.RefundsTotal;
            this.ReportIsValid = source.ReportIsValid;
            this.SalesTotal = source.SalesTotal;
            this.Total = source.Total;
            // Transactions are rebuilt last. If any element throws, the
            // members mapped before it are already overwritten, because
            // nothing is staged.
            if (source.Transactions != null)
            {
                Transactions = new TransactionsWrapper();
                for (int i = 0; i < source.Transactions.Length; i++)
                {
                    var item = source.Transactions[i];
                    var TransactionsTransactionSummary = new TransactionSummary();
                    TransactionsTransactionSummary.MapFromSource(item);
                    Transactions.Add(TransactionsTransactionSummary);
                }
            }
        }

        /// <summary>
        /// Builds a fresh service report from this object's current values. A wrapper left null
        /// produces no array assignment, so that service property keeps whatever the new object's
        /// constructor gives it.
        /// </summary>
        public Service.ReportOut MapToSource()
        {
            var sourceobject = new Service.ReportOut();
            sourceobject.CashBackTotal = CashBackTotal;
            if (CurrentSessionIssuerTotals != null)
            {
                var list = CurrentSessionIssuerTotals.ToArray();
                var listType = sourceobject.GetType();
                // The service property is found by its name string. If the property is
                // renamed on the service class, GetProperty returns null and the next line
                // throws a NullReferenceException.
                var listPropertyInfo = listType.GetProperty("CurrentSessionIssuerTotals");
                // Array.CreateInstance uses the property's declared element type, so the
                // array has exactly the type the service class expects. With two issuer
                // entries, it is a two-slot array whose slots hold their default value
                // until the loop fills them.
                listPropertyInfo.SetValue(sourceobject, Array.CreateInstance(listPropertyInfo.PropertyType.GetElementType(), list.Length), null);
                for (int i = 0; i < list.Length; i++)
                {
                    var CurrentSessionIssuerTotalsObj = list[i];
                    // Each slot receives the wrapped element's own MapToSource result
                    // at the same index, which keeps the wrapper's order.
                    sourceobject.CurrentSessionIssuerTotals[i] = CurrentSessionIssuerTotalsObj.MapToSource();
                }
            }
            sourceobject.CurrentSessionTotalRefund = CurrentSessionTotalRefund;
            sourceobject.CurrentSessionTotalSales = CurrentSessionTotalSales;
            sourceobject.CurrentSessionTotals = CurrentSessionTotals;
            // Issuer totals, lines, previous-session totals and
            // transactions repeat the same create-then-fill steps under
            // their own property names.
            if (IssuerTotals != null)
            {
                var list = IssuerTotals.ToArray();
                var listType = sourceobject.GetType();
                var listPropertyInfo = listType.GetProperty("IssuerTotals");
                listPropertyInfo.SetValue(sourceobject, Array.CreateInstance(listPropertyInfo.PropertyType.GetElementType(), list.Length), null);
                for (int i = 0; i < list.Length; i++)
                {
                    var IssuerTotalsObj = list[i];
                    sourceobject.IssuerTotals[i] = IssuerTotalsObj.MapToSource();
                }
            }
            if (Lines != null)
            {
                var list = Lines.ToArray();
                var listType = sourceobject.GetType();
                var listPropertyInfo = listType.GetProperty("Lines");
                listPropertyInfo.SetValue(sourceobject, Array.CreateInstance(listPropertyInfo.PropertyType.GetElementType(), list.Length), null);
                for (int i = 0; i < list.Length; i++)
                {
                    var LinesObj = list[i];
                    sourceobject.Lines[i] = LinesObj.MapToSource();
                }
            }
            if (PreviousSessionIssuerTotals != null)
            {
                var list = PreviousSessionIssuerTotals.ToArray();
                var listType = sourceobject.GetType();
                var listPropertyInfo = listType.GetProperty("PreviousSessionIssuerTotals");
                listPropertyInfo.SetValue(sourceobject, Array.CreateInstance(listPropertyInfo.PropertyType.GetElementType(), list.Length), null);
                for (int i = 0; i < list.Length; i++)
                {
                    var PreviousSessionIssuerTotalsObj = list[i];
                    sourceobject.PreviousSessionIssuerTotals[i] = PreviousSessionIssuerTotalsObj.MapToSource();
                }
            }
            sourceobject.PreviousSessionTotalRefund = PreviousSessionTotalRefund;
            sourceobject.PreviousSessionTotalSales = PreviousSessionTotalSales;
            sourceobject.PreviousSessionTotals = PreviousSessionTotals;
            sourceobject.RefundsTotal = RefundsTotal;
            sourceobject.ReportIsValid = ReportIsValid;
            sourceobject.SalesTotal = SalesTotal;
            sourceobject.Total = Total;
            if (Transactions != null)
            {
                var list = Transactions.ToArray();
                var listType = sourceobject.GetType();
                var listPropertyInfo = listType.GetProperty("Transactions");
                listPropertyInfo.SetValue(sourceobject, Array.CreateInstance(listPropertyInfo.PropertyType.GetElementType(), list.Length), null);
                for (int i = 0; i < list.Length; i++)
                {
                    var TransactionsObj = list[i];
                    sourceobject.Transactions[i] = TransactionsObj.MapToSource();
                }
            }
            // This instance keeps no reference to the returned object, so the caller
            // may change it freely.
            return sourceobject;
        }

        /// <summary>
        /// Writes this report into a target object supplied by the caller and returns that same
        /// object. The target is dynamic, so it may be any type that exposes these member names. A
        /// null target fails on the first assignment, because dynamic member access on null throws.
        /// </summary>
        public object MapToEmptySource(dynamic source)
        {
            source.CashBackTotal = CashBackTotal;
            if (CurrentSessionIssuerTotals != null)
            {
                var list = CurrentSessionIssuerTotals.ToArray();
                // The runtime type of the target, not Service.ReportOut, drives the reflection.
                // Targets of other types therefore work as long as their property names match.
                Type listType = source.GetType();
                var listPropertyInfo = listType.GetProperty("CurrentSessionIssuerTotals");
                // Any array already on the target is replaced by a new one sized to the wrapper,
                // so surplus old entries are dropped. An empty wrapper gives the target a
                // zero-length array.
                listPropertyInfo.SetValue(source, Array.CreateInstance(listPropertyInfo.PropertyType.GetElementType(), list.Length), null);
                for (int i = 0; i < list.Length; i++)
                {
                    var CurrentSessionIssuerTotalsObj = list[i];
                    var item = Activator.CreateInstance(source.CurrentSessionIssuerTotals.GetType().GetElementType());
                    // Each element fills a new target element through MapToEmptySource, and the
                    // result is stored at the same index.
                    source.CurrentSessionIssuerTotals[i] = CurrentSessionIssuerTotalsObj.MapToEmptySource(item);
                }
            }
            // Scalar totals are set between the collection steps, so if a later collection step
            // throws, the target is left partly written.
            source.CurrentSessionTotalRefund = CurrentSessionTotalRefund;
            source.CurrentSessionTotalSales = CurrentSessionTotalSales;
            source.CurrentSessionTotals = CurrentSessionTotals;
            if (IssuerTotals != null)
            {
                var list = IssuerTotals.ToArray();
                Type listType = source.GetType();
                var listPropertyInfo = listType.GetProperty("IssuerTotals");
                listPropertyInfo.SetValue(source, Array.CreateInstance(listPropertyInfo.PropertyType.GetElementType(), list.Length), null);
                for (int i = 0; i < list.Length; i++)
                {
                    var IssuerTotalsObj = list[i];
                    var item = Activator.CreateInstance(source.IssuerTotals.GetType().GetElementType());
                    source.IssuerTotals[i] = IssuerTotalsObj.MapToEmptySource(item);
                }
            }
            if (Lines != null)
            {
                var list = Lines.ToArray();
                Type listType = source.GetType();
                var listPropertyInfo = listType.GetProperty("Lines");
                listPropertyInfo.SetValue(source, Array.CreateInstance(listPropertyInfo.PropertyType.GetElementType(), list.Length), null);
                for (int i = 0; i < list.Length; i++)
                {
                    var LinesObj = list[i];
                    var item = Activator.CreateInstance(source.Lines.GetType().GetElementType());
                    source.Lines[i] = LinesObj.MapToEmptySource(item);
                }
            }
            if (PreviousSessionIssuerTotals != null)
            {
                var list = PreviousSessionIssuerTotals.ToArray();
                Type listType = source.GetType();
                var listPropertyInfo = listType.GetProperty("PreviousSessionIssuerTotals");
                listPropertyInfo.SetValue(source, Array.CreateInstance(listPropertyInfo.PropertyType.GetElementType(), list.Length), null);
                for (int i = 0; i < list.Length; i++)
                {
                    var PreviousSessionIssuerTotalsObj = list[i];
                    var item = Activator.CreateInstance(source.PreviousSessionIssuerTotals.GetType().GetElementType());
                    source.PreviousSessionIssuerTotals[i] = PreviousSessionIssuerTotalsObj.MapToEmptySource(item);
                }
            }
            source.PreviousSessionTotalRefund = PreviousSessionTotalRefund;
            source.PreviousSessionTotalSales = PreviousSessionTotalSales;
            source.PreviousSessionTotals = PreviousSessionTotals;
            source.RefundsTotal = RefundsTotal;
            source.ReportIsValid = ReportIsValid;
            source.SalesTotal = SalesTotal;
            source.Total = Total;
            // Transactions come last. A null wrapper leaves the target's existing
            // Transactions array untouched.
            if (Transactions != null)
            {
                var list = Transactions.ToArray();
                Type listType = source.GetType();
                var listPropertyInfo = listType.GetProperty("Transactions");
                listPropertyInfo.SetValue(source, Array.CreateInstance(listPropertyInfo.PropertyType.GetElementType(), list.Length), null);
                for (int i = 0; i < list.Length; i++)
                {
                    var TransactionsObj = list[i];
                    var item = Activator.CreateInstance(source.Transactions.GetType().GetElementType());
                    source.Transactions[i] = TransactionsObj.MapToEmptySource(item);
                }
            }
            // Returns the same instance that was passed in, now filled. No copy is made.
            return source;
        }
    }
}
