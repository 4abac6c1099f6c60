/*
 * Carries end-of-day report figures: totals for sales, refunds and cash back, current- and
 * previous-session totals, a validity flag, and arrays of issuer totals, line items and
 * transaction summaries. MapFromSource copies only the scalar totals and the flag from a
 * caller-supplied object, by property name through reflection, the same way as the transaction
 * carrier. It never touches the five arrays, which must be set through their properties.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    /// <summary>
    /// A new instance has zero totals, ReportIsValid false and all five arrays null; nothing here
    /// sums the arrays into the totals or checks that they agree.
    /// </summary>
    public class ReportOut : IReportOut
    {
        #region Implementation of IReportOut

        private int _cashBackTotal;

        /// <summary>
        /// The array properties hand out and accept the array reference itself, so a caller that
        /// changes an element after setting or getting it changes what this report holds.
        /// </summary>
        private GrandTotal[] _currentSessionIssuerTotals;

        /// <summary>
        /// Current and previous session figures mix int and long. CurrentSessionTotalRefund and all
        /// previous-session totals are long, while the other current-session ones are int, so each
        /// source property must return a value its setter accepts.
        /// </summary>
        private long _currentSessionTotalRefund;

        private int _currentSessionTotalSales;

        private int _currentSessionTotals;

        private GrandTotal[] _issuerTotals;

        private LineItem[] _lines;

        private GrandTotal[] _previousSessionIssuerTotals;

        private long _previousSessionTotalRefund;

        private long _previousSessionTotalSales;

        private long _previousSessionTotals;

        private int _refundsTotal;

        /// <summary>
        /// ReportIsValid is only a stored flag; nothing in this class sets it from the other
        /// values.
        /// </summary>
        private bool _reportIsValid;

        private int _salesTotal;

        private int _total;

        private TransactionSummary[] _transactions;

        public int CashBackTotal
        {
            get { return _cashBackTotal; }
            set { _cashBackTotal = value; }
        }

        public GrandTotal[] CurrentSessionIssuerTotals
        {
            get { return _currentSessionIssuerTotals; }
            set { _currentSessionIssuerTotals = value; }
        }

        public long CurrentSessionTotalRefund
        {
            get { return _currentSessionTotalRefund; }
            set { _currentSessionTotalRefund = value; }
        }

        public int CurrentSessionTotalSales
        {
            get { return _currentSessionTotalSales; }
            set { _currentSessionTotalSales = value; }
        }

        public int CurrentSessionTotals
        {
            get { return _currentSessionTotals; }
            set { _currentSessionTotals = value; }
        }

        public GrandTotal[] IssuerTotals
        {
            get { return _issuerTotals; }
            set { _issuerTotals = value; }
        }

        public LineItem[] Lines
        {
            get { return _lines; }
            set { _lines = value; }
        }

        public GrandTotal[] PreviousSessionIssuerTotals
        {
            get { return _previousSessionIssuerTotals; }
            set { _previousSessionIssuerTotals = value; }
        }

        public long PreviousSessionTotalRefund
        {
            get { return _previousSessionTotalRefund; }
            set { _previousSessionTotalRefund = value; }
        }

        public long PreviousSessionTotalSales
        {
            get { return _previousSessionTotalSales; }
            set { _previousSessionTotalSales = value; }
        }

        public long PreviousSessionTotals
        {
            get { return _previousSessionTotals; }
            set { _previousSessionTotals = value; }
        }

        public int RefundsTotal
        {
            get { return _refundsTotal; }
            set { _refundsTotal = value; }
        }

        public bool ReportIsValid
        {
            get { return _reportIsValid; }
            set { _reportIsValid = value; }
        }

        public int SalesTotal
        {
            get { return _salesTotal; }
            set { _salesTotal = value; }
        }

        public int Total
        {
            get { return _total; }
            set { _total = value; }
        }

        public TransactionSummary[] Transactions
        {
            get { return _transactions; }
            set { _transactions = value; }
        }

        /// <summary>
        /// Copies eleven scalar properties from source by name, reading each through InvokeMember
        /// on the source's runtime type and writing it through this instance's setter. The arrays
        /// are left exactly as they were, which is null on a new instance.
        /// </summary>
        public void MapFromSource(object source)
        {
            // A null source leaves every property unchanged and reports nothing.
            if (source == null)
            {
                return;
            }

            // A missing property on the source makes InvokeMember throw; steps already done keep
            // their new values and the rest keep their old ones.
            GetType().InvokeMember("CashBackTotal", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("CashBackTotal", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("CurrentSessionTotalRefund", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("CurrentSessionTotalRefund", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("CurrentSessionTotalSales", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("CurrentSessionTotalSales", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("CurrentSessionTotals", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("CurrentSessionTotals", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("PreviousSessionTotalRefund", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("PreviousSessionTotalRefund", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("PreviousSessionTotalSales", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("PreviousSessionTotalSales", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("PreviousSessionTotals", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("PreviousSessionTotals", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("RefundsTotal", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("RefundsTotal", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // ReportIsValid is copied like the totals, so a source that marks its report invalid
            // passes that flag straight through.
            GetType().InvokeMember("ReportIsValid", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("ReportIsValid", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            GetType().InvokeMember("SalesTotal", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("SalesTotal", System.Reflection.BindingFlags.GetProperty, null, source, null) });
            // Total is the last value copied; it is not recomputed from SalesTotal, RefundsTotal
            // or CashBackTotal, so it keeps whatever the source reported.
            GetType().InvokeMember("Total", System.Reflection.BindingFlags.SetProperty, null,
                this, new object[1] { source.GetType().InvokeMember("Total", System.Reflection.BindingFlags.GetProperty, null, source, null) });
        }

        #endregion
    }
}
