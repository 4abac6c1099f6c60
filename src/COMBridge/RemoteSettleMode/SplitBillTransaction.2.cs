using System;
using System.Reflection;

namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public class SplitBillTransaction : ISplitBillTransaction
    {
        private int _amount;
        public int Amount
        {
        	get
        	{
                return _amount;
            }
        	set
        	{
                _amount = value;
            }
        }
        
        private int _gratuityAmount;
        public int GratuityAmount
        {
        	get
        	{
                return _gratuityAmount;
            }
        	set
        	{
                _gratuityAmount = value;
            }
        }
                
        private string _paymentType;
        public string PaymentType
        {
        	get
        	{
                return _paymentType;
            }
        	set
        	{
                _paymentType = value;
            }
        }
                
        private string _transactionType;
        public string TransactionType
        {
        	get
        	{
                return _transactionType;
            }
        	set
        	{
                _transactionType = value;
            }
        }
                
        
        public void MapFromSource(object source)
        {
            if(source == null) return;

            GetType().InvokeMember("Amount",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("Amount", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("GratuityAmount",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("GratuityAmount", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("PaymentType",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("PaymentType", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
            GetType().InvokeMember("TransactionType",
                                        BindingFlags.SetProperty,
                                        null,
                                        this,
                                        new object[]
                                        {
                                            source.GetType().InvokeMember("TransactionType", BindingFlags.GetProperty, null, source, new Object[]
                                            {
                                            }
                                        )
                                        }
                                       );
        }
    }
}
