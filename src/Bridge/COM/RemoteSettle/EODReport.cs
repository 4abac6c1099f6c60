/*
 * Carries an end-of-day settlement report between COM clients and a remote settlement service.
 * Scalar totals and flags sit in plain fields, and the four collections sit in wrapper objects.
 * MapFromSource reads any object with matching member names through dynamic binding. It copies the
 * scalars straight across and rebuilds each non-null array as a wrapper, with each element
 * converted by its own MapFromSource. MapToSource and MapToEmptySource go the other way: they size
 * a typed array by reflection from each wrapper's snapshot and fill it slot by slot from each
 * element's mapping. Neither direction computes or checks any total.
 */
#pragma warning disable 1591

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach these
    /// members only through IEODReport. The fixed Guid keeps the CLSID stable across builds and
    /// registrations, so changing it breaks clients that already registered or cached the old one.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("8BC536EF-1E37-42F8-99B6-F442D466B9B7")]
    public class EODReport : IEODReport {
        
        private int cashBackTotalField;
        
        /// <summary>
        /// Like the other wrapper fields, this stays null until MapFromSource meets a non-null
        /// array for it or a caller assigns it. Each Map method checks it for null before use.
        /// </summary>
        private IIssuerTotalsWrapper currentSessionIssuerTotalsField;
        
        private int currentSessionTotalRefundField;
        
        private int currentSessionTotalSalesField;
        
        private int currentSessionTotalsField;
        
        private IIssuerTotalsWrapper issuerTotalsField;
        
        private ILinesWrapper linesField;
        
        private IIssuerTotalsWrapper previousSessionIssuerTotalsField;
        
        private int previousSessionTotalRefundField;
        
        private int previousSessionTotalSalesField;
        
        private int previousSessionTotalsField;
        
        private int refundsTotalField;
        
        /// <summary>
        /// This is only a copied flag: nothing in this class sets it from the totals or checks the
        /// totals against it.
        /// </summary>
        private bool reportIsValidField;
        
        private int salesTotalField;
        
        /// <summary>
        /// Total is stored independently of SalesTotal, RefundsTotal and CashBackTotal. For
        /// example, sales 1000 and refunds 200 do not produce 800 here; Total holds whatever the
        /// source or caller supplied.
        /// </summary>
        private int totalField;
        
        private ITransactionsWrapper transactionsField;

        private string terminalIdField;
        
        public int CashBackTotal {
            get {
                return this.cashBackTotalField;
            }
            set {
                this.cashBackTotalField = value;
            }
        }
        
        /// <summary>
        /// The setter stores the caller's wrapper reference as is. Later changes the caller makes
        /// to that wrapper show up in this report and in any array built from it afterwards.
        /// </summary>
        public IIssuerTotalsWrapper CurrentSessionIssuerTotals {
            get {
                return this.currentSessionIssuerTotalsField;
            }
            set {
                this.currentSessionIssuerTotalsField = value;
            }
        }
        
        public int CurrentSessionTotalRefund {
            get {
                return this.currentSessionTotalRefundField;
            }
            set {
                this.currentSessionTotalRefundField = value;
            }
        }
        
        public int CurrentSessionTotalSales {
            get {
                return this.currentSessionTotalSalesField;
            }
            set {
                this.currentSessionTotalSalesField = value;
            }
        }
        
        public int CurrentSessionTotals {
            get {
                return this.currentSessionTotalsField;
            }
            set {
                this.currentSessionTotalsField = value;
            }
        }
        
        public IIssuerTotalsWrapper IssuerTotals {
            get {
                return this.issuerTotalsField;
            }
            set {
                this.issuerTotalsField = value;
            }
        }

        public ILinesWrapper Lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }
        
        public IIssuerTotalsWrapper PreviousSessionIssuerTotals {
            get {
                return this.previousSessionIssuerTotalsField;
            }
            set {
                this.previousSessionIssuerTotalsField = value;
            }
        }
        
        public int PreviousSessionTotalRefund {
            get {
                return this.previousSessionTotalRefundField;
            }
            set {
                this.previousSessionTotalRefundField = value;
            }
        }
        
        public int PreviousSessionTotalSales {
            get {
                return this.previousSessionTotalSalesField;
            }
            set {
                this.previousSessionTotalSalesField = value;
            }
        }
        
        public int PreviousSessionTotals {
            get {
                return this.previousSessionTotalsField;
            }
            set {
                this.previousSessionTotalsField = value;
            }
        }
        
        public int RefundsTotal {
            get {
                return this.refundsTotalField;
            }
            set {
                this.refundsTotalField = value;
            }
        }
        
        public bool ReportIsValid {
            get {
                return this.reportIsValidField;
            }
            set {
                this.reportIsValidField = value;
            }
        }
        
        public int SalesTotal {
            get {
                return this.salesTotalField;
            }
            set {
                this.salesTotalField = value;
            }
        }
        
        public int Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public ITransactionsWrapper Transactions {
            get {
                return this.transactionsField;
            }
            set {
                this.transactionsField = value;
            }
        }

        /// <summary>
        /// TerminalId is copied last in each Map method. If an element mapping throws earlier, the
        /// terminal id keeps its old value.
        /// </summary>
        public string TerminalId {
            get { return this.terminalIdField; }
            set { this.terminalIdField = value; }
        }

        /// <summary>
        /// Every member access on source is bound at run time by the C# dynamic binder. A missing
        /// member or an unconvertible value throws at that access rather than at compile time. A
        /// null source is logged and returns early, and every existing value stays unchanged. A
        /// throw partway through leaves the report partly updated: the fields assigned before the
        /// failing member hold new values, and the later ones keep old values.
        /// </summary>
        public void MapFromSource(dynamic source) {
            if( source == null ) {
                Logging.Instance.Error("Type EODReport MapFromSource source object is null.");
                return;
            }
            // Assigning a dynamic value to an int property converts it at run time. A source whose
            // CashBackTotal is not implicitly convertible to int throws here.
            this.CashBackTotal = source.CashBackTotal;
            dynamic currentSessionIssuerTotalsSource = source.CurrentSessionIssuerTotals;
            // A null source array leaves the current wrapper untouched, so a reused instance keeps
            // its previous collection. A non-null array always replaces it with a fresh wrapper,
            // so an empty array yields an empty wrapper rather than null.
            if( currentSessionIssuerTotalsSource != null ) {
                this.CurrentSessionIssuerTotals = new IssuerTotalsWrapper();
                // The loop needs only a Length member and an integer indexer on the source value.
                // Order is kept: a source array of three entries becomes a wrapper whose items 0,
                // 1 and 2 are GrandTotal objects mapped from entries 0, 1 and 2.
                for( int arrayIndex = 0; arrayIndex < currentSessionIssuerTotalsSource.Length; arrayIndex++ ) {
                    dynamic objectValue = currentSessionIssuerTotalsSource[arrayIndex];
                    var newObject = new GrandTotal();
                    newObject.MapFromSource(objectValue);
                    this.CurrentSessionIssuerTotals.Add(newObject);
                }
            }
            this.CurrentSessionTotalRefund = source.CurrentSessionTotalRefund;
            this.CurrentSessionTotalSales = source.CurrentSessionTotalSales;
            this.CurrentSessionTotals = source.CurrentSessionTotals;
            // The overall issuer totals follow the same rule as the session ones: null keeps the
            // old wrapper, and any array rebuilds it as GrandTotal items in source order.
            dynamic issuerTotalsSource = source.IssuerTotals;
            if( issuerTotalsSource != null ) {
                this.IssuerTotals = new IssuerTotalsWrapper();
                for( int arrayIndex = 0; arrayIndex < issuerTotalsSource.Length; arrayIndex++ ) {
                    dynamic objectValue = issuerTotalsSource[arrayIndex];
                    var newObject = new GrandTotal();
                    newObject.MapFromSource(objectValue);
                    this.IssuerTotals.Add(newObject);
                }
            }
            // Report lines become LineItem objects, each filled by its own MapFromSource from the
            // matching source entry.
            dynamic linesSource = source.Lines;
            if( linesSource != null ) {
                this.Lines = new LinesWrapper();
                for( int arrayIndex = 0; arrayIndex < linesSource.Length; arrayIndex++ ) {
                    dynamic objectValue = linesSource[arrayIndex];
                    var newObject = new LineItem();
                    newObject.MapFromSource(objectValue);
                    this.Lines.Add(newObject);
                }
            }
            // The previous session's issuer totals are rebuilt into their own wrapper, separate
            // from the current session's, even though both hold GrandTotal items.
            dynamic previousSessionIssuerTotalsSource = source.PreviousSessionIssuerTotals;
            if( previousSessionIssuerTotalsSource != null ) {
                this.PreviousSessionIssuerTotals = new IssuerTotalsWrapper();
                for( int arrayIndex = 0; arrayIndex < previousSessionIssuerTotalsSource.Length; arrayIndex++ ) {
                    dynamic objectValue = previousSessionIssuerTotalsSource[arrayIndex];
                    var newObject = new GrandTotal();
                    newObject.MapFromSource(objectValue);
                    this.PreviousSessionIssuerTotals.Add(newObject);
                }
            }
            // The previous-session and overall scalars are copied one by one with the same
            // run-time int and bool conversions as above.
            this.PreviousSessionTotalRefund = source.PreviousSessionTotalRefund;
            this.PreviousSessionTotalSales = source.PreviousSessionTotalSales;
            this.PreviousSessionTotals = source.PreviousSessionTotals;
            this.RefundsTotal = source.RefundsTotal;
            this.ReportIsValid = source.ReportIsValid;
            this.SalesTotal = source.SalesTotal;
            this.Total = source.Total;
            // Transactions become TransactionSummary objects in source order, under the same null
            // and empty rules as the other collections.
            dynamic transactionsSource = source.Transactions;
            if( transactionsSource != null ) {
                this.Transactions = new TransactionsWrapper();
                for( int arrayIndex = 0; arrayIndex < transactionsSource.Length; arrayIndex++ ) {
                    dynamic objectValue = transactionsSource[arrayIndex];
                    var newObject = new TransactionSummary();
                    newObject.MapFromSource(objectValue);
                    this.Transactions.Add(newObject);
                }
            }
            this.TerminalId = source.TerminalId;
        }

        /// <summary>
        /// Always returns a new service report, so repeated calls never share arrays or element
        /// objects between results. Wrappers that are null leave the matching property as the new
        /// report's constructor set it.
        /// </summary>
        public RemoteSettleTerminalService.EODReport MapToSource() {
            var source = new RemoteSettleTerminalService.EODReport();
            source.CashBackTotal = this.CashBackTotal;
            if( !(this.CurrentSessionIssuerTotals is null )) {
                // ToArray takes a snapshot, and its length fixes the size of the service array
                // built next. Items added to the wrapper after this point are not included.
                var currentSessionIssuerTotalsArray = this.CurrentSessionIssuerTotals.ToArray();
                var currentSessionIssuerTotalsType = source.GetType();
                // The property is looked up by its name as a string. If the service type ever
                // lacks a property of this exact name, GetProperty returns null and the next line
                // throws NullReferenceException.
                var currentSessionIssuerTotalsField = currentSessionIssuerTotalsType.GetProperty("CurrentSessionIssuerTotals");
                // The element type is read from the property's declared array type, so the new
                // array matches what the service type expects. For a wrapper of two totals this
                // creates a two-slot array and stores it on source before any slot is filled.
                currentSessionIssuerTotalsField.SetValue(source, Array.CreateInstance(currentSessionIssuerTotalsField.PropertyType.GetElementType(), currentSessionIssuerTotalsArray.Length), null);
                for (int arrayIndex = 0; arrayIndex < currentSessionIssuerTotalsArray.Length; arrayIndex++) {
                    var element = currentSessionIssuerTotalsArray[arrayIndex];
                    // Each slot receives a fresh service object from the element's own
                    // MapToSource. Slot i always corresponds to wrapper item i.
                    source.CurrentSessionIssuerTotals[arrayIndex] = element.MapToSource();
                }
            }
            source.CurrentSessionTotalRefund = this.CurrentSessionTotalRefund;
            source.CurrentSessionTotalSales = this.CurrentSessionTotalSales;
            source.CurrentSessionTotals = this.CurrentSessionTotals;
            // The overall issuer totals go through the same snapshot, size and fill steps, under
            // their own property name.
            if( !(this.IssuerTotals is null )) {
                var issuerTotalsArray = this.IssuerTotals.ToArray();
                var issuerTotalsType = source.GetType();
                var issuerTotalsField = issuerTotalsType.GetProperty("IssuerTotals");
                issuerTotalsField.SetValue(source, Array.CreateInstance(issuerTotalsField.PropertyType.GetElementType(), issuerTotalsArray.Length), null);
                for (int arrayIndex = 0; arrayIndex < issuerTotalsArray.Length; arrayIndex++) {
                    var element = issuerTotalsArray[arrayIndex];
                    source.IssuerTotals[arrayIndex] = element.MapToSource();
                }
            }
            // Lines are converted item by item into a Lines array of the same length as the
            // wrapper snapshot.
            if( !(this.Lines is null )) {
                var linesArray = this.Lines.ToArray();
                var linesType = source.GetType();
                var linesField = linesType.GetProperty("Lines");
                linesField.SetValue(source, Array.CreateInstance(linesField.PropertyType.GetElementType(), linesArray.Length), null);
                for (int arrayIndex = 0; arrayIndex < linesArray.Length; arrayIndex++) {
                    var element = linesArray[arrayIndex];
                    source.Lines[arrayIndex] = element.MapToSource();
                }
            }
            // The previous session's totals are written to their own array, independent of the
            // current session's.
            if( !(this.PreviousSessionIssuerTotals is null )) {
                var previousSessionIssuerTotalsArray = this.PreviousSessionIssuerTotals.ToArray();
                var previousSessionIssuerTotalsType = source.GetType();
                var previousSessionIssuerTotalsField = previousSessionIssuerTotalsType.GetProperty("PreviousSessionIssuerTotals");
                previousSessionIssuerTotalsField.SetValue(source, Array.CreateInstance(previousSessionIssuerTotalsField.PropertyType.GetElementType(), previousSessionIssuerTotalsArray.Length), null);
                for (int arrayIndex = 0; arrayIndex < previousSessionIssuerTotalsArray.Length; arrayIndex++) {
                    var element = previousSessionIssuerTotalsArray[arrayIndex];
                    source.PreviousSessionIssuerTotals[arrayIndex] = element.MapToSource();
                }
            }
            source.PreviousSessionTotalRefund = this.PreviousSessionTotalRefund;
            source.PreviousSessionTotalSales = this.PreviousSessionTotalSales;
            source.PreviousSessionTotals = this.PreviousSessionTotals;
            source.RefundsTotal = this.RefundsTotal;
            source.ReportIsValid = this.ReportIsValid;
            source.SalesTotal = this.SalesTotal;
            source.Total = this.Total;
            // Transactions follow the same path. An empty wrapper produces a zero-length array
            // rather than leaving the property unset.
            if( !(this.Transactions is null )) {
                var transactionsArray = this.Transactions.ToArray();
                var transactionsType = source.GetType();
                var transactionsField = transactionsType.GetProperty("Transactions");
                transactionsField.SetValue(source, Array.CreateInstance(transactionsField.PropertyType.GetElementType(), transactionsArray.Length), null);
                for (int arrayIndex = 0; arrayIndex < transactionsArray.Length; arrayIndex++) {
                    var element = transactionsArray[arrayIndex];
                    source.Transactions[arrayIndex] = element.MapToSource();
                }
            }
            source.TerminalId = this.TerminalId;
            // All collections in the result are new arrays. The scalar values are copies of this
            // report's fields at the time of the call.
            return source;
        }

        /// <summary>
        /// Writes this report into an object the caller supplies and returns that same object.
        /// Because source is dynamic, any object with settable members of these names and
        /// array-typed collection properties will do. There is no null check here: a null source
        /// makes the first member assignment throw at run time.
        /// </summary>
        public object MapToEmptySource( dynamic source ) {
            source.CashBackTotal = this.CashBackTotal;
            if( !(this.CurrentSessionIssuerTotals is null )) {
                var currentSessionIssuerTotalsArray = this.CurrentSessionIssuerTotals.ToArray();
                // Declaring the variable as Type converts the dynamic result once, so GetProperty
                // and the reflection calls that follow are bound statically.
                Type currentSessionIssuerTotalsType = source.GetType();
                var currentSessionIssuerTotalsField = currentSessionIssuerTotalsType.GetProperty("CurrentSessionIssuerTotals");
                // The array replaces whatever the target held in this property, so entries the
                // target had before are dropped rather than merged.
                currentSessionIssuerTotalsField.SetValue(source, Array.CreateInstance(currentSessionIssuerTotalsField.PropertyType.GetElementType(), currentSessionIssuerTotalsArray.Length), null);
                for (int arrayIndex = 0; arrayIndex < currentSessionIssuerTotalsArray.Length; arrayIndex++) {
                    var element = currentSessionIssuerTotalsArray[arrayIndex];
                    var newObject = Activator.CreateInstance(source.CurrentSessionIssuerTotals.GetType().GetElementType());
                    // The slot is filled with whatever the element's MapToEmptySource returns. The
                    // element type decides that result, and it must be assignable to the target
                    // array's element type, or the assignment throws at run time.
                    source.CurrentSessionIssuerTotals[arrayIndex] = element.MapToEmptySource(newObject);
                }
            }
            source.CurrentSessionTotalRefund = this.CurrentSessionTotalRefund;
            source.CurrentSessionTotalSales = this.CurrentSessionTotalSales;
            source.CurrentSessionTotals = this.CurrentSessionTotals;
            if( !(this.IssuerTotals is null )) {
                var issuerTotalsArray = this.IssuerTotals.ToArray();
                Type issuerTotalsType = source.GetType();
                var issuerTotalsField = issuerTotalsType.GetProperty("IssuerTotals");
                // The overall issuer totals array is created and filled with the same snapshot
                // length and slot order as the session arrays.
                issuerTotalsField.SetValue(source, Array.CreateInstance(issuerTotalsField.PropertyType.GetElementType(), issuerTotalsArray.Length), null);
                for (int arrayIndex = 0; arrayIndex < issuerTotalsArray.Length; arrayIndex++) {
                    var element = issuerTotalsArray[arrayIndex];
                    var newObject = Activator.CreateInstance(source.IssuerTotals.GetType().GetElementType());
                    source.IssuerTotals[arrayIndex] = element.MapToEmptySource(newObject);
                }
            }
            if( !(this.Lines is null )) {
                var linesArray = this.Lines.ToArray();
                Type linesType = source.GetType();
                var linesField = linesType.GetProperty("Lines");
                // The Lines array on the target is sized from the wrapper snapshot, so for example
                // four lines give four slots.
                linesField.SetValue(source, Array.CreateInstance(linesField.PropertyType.GetElementType(), linesArray.Length), null);
                for (int arrayIndex = 0; arrayIndex < linesArray.Length; arrayIndex++) {
                    var element = linesArray[arrayIndex];
                    var newObject = Activator.CreateInstance(source.Lines.GetType().GetElementType());
                    source.Lines[arrayIndex] = element.MapToEmptySource(newObject);
                }
            }
            if( !(this.PreviousSessionIssuerTotals is null )) {
                var previousSessionIssuerTotalsArray = this.PreviousSessionIssuerTotals.ToArray();
                Type previousSessionIssuerTotalsType = source.GetType();
                var previousSessionIssuerTotalsField = previousSessionIssuerTotalsType.GetProperty("PreviousSessionIssuerTotals");
                // The previous-session issuer totals are written with the same reflection steps
                // under their own property name.
                previousSessionIssuerTotalsField.SetValue(source, Array.CreateInstance(previousSessionIssuerTotalsField.PropertyType.GetElementType(), previousSessionIssuerTotalsArray.Length), null);
                for (int arrayIndex = 0; arrayIndex < previousSessionIssuerTotalsArray.Length; arrayIndex++) {
                    var element = previousSessionIssuerTotalsArray[arrayIndex];
                    var newObject = Activator.CreateInstance(source.PreviousSessionIssuerTotals.GetType().GetElementType());
                    source.PreviousSessionIssuerTotals[arrayIndex] = element.MapToEmptySource(newObject);
                }
            }
            // Scalars are written through dynamic binding, so a target member with an incompatible
            // type throws at the assignment that reaches it. Members written before that point
            // keep their new values.
            source.PreviousSessionTotalRefund = this.PreviousSessionTotalRefund;
            source.PreviousSessionTotalSales = this.PreviousSessionTotalSales;
            source.PreviousSessionTotals = this.PreviousSessionTotals;
            source.RefundsTotal = this.RefundsTotal;
            source.ReportIsValid = this.ReportIsValid;
            source.SalesTotal = this.SalesTotal;
            source.Total = this.Total;
            if( !(this.Transactions is null )) {
                var transactionsArray = this.Transactions.ToArray();
                Type transactionsType = source.GetType();
                var transactionsField = transactionsType.GetProperty("Transactions");
                // Transactions replace any array already on the target, with one slot per item in
                // the snapshot.
                transactionsField.SetValue(source, Array.CreateInstance(transactionsField.PropertyType.GetElementType(), transactionsArray.Length), null);
                for (int arrayIndex = 0; arrayIndex < transactionsArray.Length; arrayIndex++) {
                    var element = transactionsArray[arrayIndex];
                    var newObject = Activator.CreateInstance(source.Transactions.GetType().GetElementType());
                    source.Transactions[arrayIndex] = element.MapToEmptySource(newObject);
                }
            }
            source.TerminalId = this.TerminalId;
            // The return value is the same object passed in, now filled, typed as object for
            // callers that do not know its concrete type.
            return source;
        }
    }
}
#pragma warning restore 1591
