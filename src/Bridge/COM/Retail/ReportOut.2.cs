using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    [Guid("C312E8D6-5940-4739-B006-6046D8C6A4B8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ReportOut : IReportOut
    {
        public Decimal CashBackTotal { get; set; }
        public IIssuerTotalsWrapper IssuerTotals { get; set; }
        public ILinesWrapper Lines { get; set; }
        public Decimal RefundsTotal { get; set; }
        public Boolean ReportIsValid { get; set; }
        public Decimal SalesTotal { get; set; }
        public Decimal Total { get; set; }
        public ITransactionsWrapper Transactions { get; set; }

        //
        // Methods
        //

        public ZENRIVAN.Terminal.Link.Bridge.Service.ReportOut MapToSource()
        {
            var returnObject = new ZENRIVAN.Terminal.Link.Bridge.Service.ReportOut();
            returnObject.CashBackTotal = this.CashBackTotal;
            if (IssuerTotals != null)
            {
                var items = IssuerTotals.ToArray();
                Type returnType = returnObject.GetType();
                PropertyInfo returnProperty = returnType.GetProperty("IssuerTotals");
                returnProperty.SetValue(returnObject, Array.CreateInstance(returnProperty.PropertyType.GetElementType(), items.Length), null);

                for (int i = 0; i < items.Length; i++)
                {
                    GrandTotal item = (items[i] as GrandTotal);
                    var newReturnItem = System.Activator.CreateInstance(returnObject.IssuerTotals.GetType().GetElementType());
                    returnObject.IssuerTotals[i] = item.MapToSource();
                }
            }
            if (Lines != null)
            {
                var items = Lines.ToArray();
                Type returnType = returnObject.GetType();
                PropertyInfo returnProperty = returnType.GetProperty("Lines");
                returnProperty.SetValue(returnObject, Array.CreateInstance(returnProperty.PropertyType.GetElementType(), items.Length), null);

                for (int i = 0; i < items.Length; i++)
                {
                    LineItem item = (items[i] as LineItem);
                    var newReturnItem = System.Activator.CreateInstance(returnObject.Lines.GetType().GetElementType());
                    returnObject.Lines[i] = item.MapToSource();
                }
            }
            returnObject.RefundsTotal = this.RefundsTotal;
            returnObject.ReportIsValid = this.ReportIsValid;
            returnObject.SalesTotal = this.SalesTotal;
            returnObject.Total = this.Total;
            if (Transactions != null)
            {
                var items = Transactions.ToArray();
                Type returnType = returnObject.GetType();
                PropertyInfo returnProperty = returnType.GetProperty("Transactions");
                returnProperty.SetValue(returnObject, Array.CreateInstance(returnProperty.PropertyType.GetElementType(), items.Length), null);

                for (int i = 0; i < items.Length; i++)
                {
                    TransactionSummary item = (items[i] as TransactionSummary);
                    var newReturnItem = System.Activator.CreateInstance(returnObject.Transactions.GetType().GetElementType());
                    returnObject.Transactions[i] = item.MapToSource();
                }
            }
            return returnObject;
        }
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type ReportOut MapFromSource source object is null.");
            }
            else
            {
                this.CashBackTotal = source.CashBackTotal;
                dynamic IssuerTotals = source.IssuerTotals;
                if (IssuerTotals != null)
                {
                    this.IssuerTotals = new IssuerTotalsWrapper();
                    for (int i = 0; i < IssuerTotals.Length; i++)
                    {
                        dynamic item = IssuerTotals[i];
                        var newItem = new GrandTotal();
                        newItem.MapFromSource(item);
                        this.IssuerTotals.Add(newItem);
                    }
                }
                dynamic Lines = source.Lines;
                if (Lines != null)
                {
                    this.Lines = new LinesWrapper();
                    for (int i = 0; i < Lines.Length; i++)
                    {
                        dynamic item = Lines[i];
                        var newItem = new LineItem();
                        newItem.MapFromSource(item);
                        this.Lines.Add(newItem);
                    }
                }
                this.RefundsTotal = source.RefundsTotal;
                this.ReportIsValid = source.ReportIsValid;
                this.SalesTotal = source.SalesTotal;
                this.Total = source.Total;
                dynamic Transactions = source.Transactions;
                if (Transactions != null)
                {
                    this.Transactions = new TransactionsWrapper();
                    for (int i = 0; i < Transactions.Length; i++)
                    {
                        dynamic item = Transactions[i];
                        var newItem = new TransactionSummary();
                        newItem.MapFromSource(item);
                        this.Transactions.Add(newItem);
                    }
                }
            }
        }
        public object MapToEmptySource(dynamic source)
        {
            source.CashBackTotal = this.CashBackTotal;
            if (IssuerTotals != null)
            {
                var items = IssuerTotals.ToArray();
                Type sourceType = source.GetType();
                PropertyInfo sourceProperty = sourceType.GetProperty("IssuerTotals");
                sourceProperty.SetValue(source, Array.CreateInstance(sourceProperty.PropertyType.GetElementType(), items.Length), null);

                for (int i = 0; i < items.Length; i++)
                {
                    GrandTotal item = (items[i] as GrandTotal);
                    var newSourceItem = System.Activator.CreateInstance(source.IssuerTotals.GetType().GetElementType());
                    source.IssuerTotals[i] = item.MapToEmptySource(item);
                }
            }
            if (Lines != null)
            {
                var items = Lines.ToArray();
                Type sourceType = source.GetType();
                PropertyInfo sourceProperty = sourceType.GetProperty("Lines");
                sourceProperty.SetValue(source, Array.CreateInstance(sourceProperty.PropertyType.GetElementType(), items.Length), null);

                for (int i = 0; i < items.Length; i++)
                {
                    LineItem item = (items[i] as LineItem);
                    var newSourceItem = System.Activator.CreateInstance(source.Lines.GetType().GetElementType());
                    source.Lines[i] = item.MapToEmptySource(item);
                }
            }
            source.RefundsTotal = this.RefundsTotal;
            source.ReportIsValid = this.ReportIsValid;
            source.SalesTotal = this.SalesTotal;
            source.Total = this.Total;
            if (Transactions != null)
            {
                var items = Transactions.ToArray();
                Type sourceType = source.GetType();
                PropertyInfo sourceProperty = sourceType.GetProperty("Transactions");
                sourceProperty.SetValue(source, Array.CreateInstance(sourceProperty.PropertyType.GetElementType(), items.Length), null);

                for (int i = 0; i < items.Length; i++)
                {
                    TransactionSummary item = (items[i] as TransactionSummary);
                    var newSourceItem = System.Activator.CreateInstance(source.Transactions.GetType().GetElementType());
                    source.Transactions[i] = item.MapToEmptySource(item);
                }
            }
            return source;
        }
    }
}
