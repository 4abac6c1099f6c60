using System;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{        
    public class TransactionSummary : ITransactionSummary        
    {                
        public string AuthCode
        {
            get;
            set;
        }

        public decimal TransactionAmount
        {
            get;
            set;
        }

        public string TransactionNumber
        {
            get;
            set;
        }

        public TransactionResponse TransactionOutcome
        {
            get;
            set;
        }
        
        public void MapFromSource(dynamic source)
        {
            if(source == null)
            {
                Logging.Instance.Error(string.Format("Type TransactionSummary MapFromSource source object is null."));
                return;
            }
            AuthCode= source.AuthCode;
            TransactionAmount= source.TransactionAmount;
            TransactionNumber= source.TransactionNumber;
            TransactionOutcome= (TransactionResponse)Enum.Parse(typeof(TransactionResponse)   , source.TransactionOutcome.ToString());
        }      

        public ZENRIVAN.Terminal.Link.Bridge.Service.TransactionSummary MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.Service.TransactionSummary()
            {            
                AuthCode = AuthCode,
                TransactionAmount = TransactionAmount,
                TransactionNumber = TransactionNumber,
                TransactionOutcome = (ZENRIVAN.Terminal.Link.Bridge.Service.TransactionResponse)Enum.Parse(typeof(ZENRIVAN.Terminal.Link.Bridge.Service.TransactionResponse), TransactionOutcome.ToString())
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.AuthCode= AuthCode;
            source.TransactionAmount= TransactionAmount;
            source.TransactionNumber= TransactionNumber;
            source.TransactionOutcome= Enum.Parse(source.TransactionOutcome.GetType(), TransactionOutcome.ToString());
            return source;
        }        
    }
}
