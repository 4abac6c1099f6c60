/*
 * Holds one row of totals for a card scheme: sale and refund counts or amounts plus an overall
 * total. MapFromSource copies the scheme name and the three numbers from another object by
 * property name. The numbers are carried as independent ints, and nothing relates them to each
 * other.
 */
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class GrandTotal : IGrandTotal
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// A null source leaves every value as it was. Otherwise the four properties are copied in
        /// the order shown, and a missing property throws after the earlier ones are written.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
            GetType().InvokeMember("CardScheme", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("CardScheme", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("Refunds", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("Refunds", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("Sales", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("Sales", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            // Total is read from the source and never computed from Sales and Refunds. A source
            // with Sales 5, Refunds 2 and Total 3 yields exactly those three numbers. Setting
            // Sales to 6 afterwards does not change Total.
            GetType().InvokeMember("Total", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("Total", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
        }

        #endregion

        #region - private methods fields and properties -

        /// <summary>
        /// CardScheme is free text, so matching schemes by this value depends on the source's exact
        /// spelling.
        /// </summary>
        private String _cardScheme;

        /// <summary>
        /// The int fields start at 0. They accept any int, including negatives, because the setters
        /// do no range checking.
        /// </summary>
        private int _refunds;

        private int _sales;

        private int _total;


        public string CardScheme
        {
            get { return _cardScheme; }
            set { _cardScheme = value; }
        }

        public int Refunds
        {
            get { return _refunds; }
            set { _refunds = value; }
        }

        public int Sales
        {
            get { return _sales; }
            set { _sales = value; }
        }

        public int Total
        {
            get { return _total; }
            set { _total = value; }
        }

        #endregion
    }
}
