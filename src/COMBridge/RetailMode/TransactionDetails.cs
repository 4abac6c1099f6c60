/*
 * Holds limits and flags tied to one medium-of-exchange code, and MapFromSource fills them from
 * another object by property name. The five values are copied in the order shown with no casts and
 * no rollback.
 */
using System;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    public class TransactionDetails : ITransactionDetails
    {
        #region - Public Methods and Operators -

        /// <summary>
        /// A null source is ignored and all values stay as they were. A source missing any of the
        /// five names throws at that step, after the earlier names have already been copied.
        /// </summary>
        public void MapFromSource(Object source)
        {
            if (source == null)
            {
                return;
            }
            // CashMax and Max are copied independently. Nothing here checks that either is
            // non-negative or that CashMax stays within Max, so a source giving CashMax 500 and
            // Max 100 is stored exactly so.
            GetType().InvokeMember("CashMax", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("CashMax", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("Max", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("Max", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("MediumOfExchangeCode", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("MediumOfExchangeCode", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            // ReturnCashStatus and Status are bool properties on this type. The value read from
            // the source is handed straight to the setter, with no conversion in this method.
            GetType().InvokeMember("ReturnCashStatus", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("ReturnCashStatus", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
            GetType().InvokeMember("Status", System.Reflection.BindingFlags.SetProperty,
                null, this,
                new object[]
                {
                    source.GetType()
                        .InvokeMember("Status", System.Reflection.BindingFlags.GetProperty, null, source,
                            new object[] {})
                });
        }

        #endregion

        #region - private methods fields and properties -

        /// <summary>
        /// The numeric fields start at 0 and the flags at false, so an unmapped instance reports
        /// zero limits and both flags false.
        /// </summary>
        private int _cashMax;

        private int _max;

        /// <summary>
        /// MediumOfExchangeCode is text stored as given, and null stays null.
        /// </summary>
        private String _mediumOfExchangeCode;

        private bool _returnCashStatus;

        private bool _status;


        public int CashMax
        {
            get { return _cashMax; }
            set { _cashMax = value; }
        }

        public int Max
        {
            get { return _max; }
            set { _max = value; }
        }

        public string MediumOfExchangeCode
        {
            get { return _mediumOfExchangeCode; }
            set { _mediumOfExchangeCode = value; }
        }

        public bool ReturnCashStatus
        {
            get { return _returnCashStatus; }
            set { _returnCashStatus = value; }
        }

        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }

        #endregion
    }
}
