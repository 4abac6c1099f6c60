/*
 * Holds one transaction's result as a COM-exposed value object and copies it to and from the
 * settlement service's own types. MapFromSource reads any object with matching member names
 * through the dynamic binder. MapToSource builds a new service object, and MapToEmptySource fills
 * a caller-supplied one. Outcome values cross between the two enum types by member name, so both
 * enums must share names.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("2F18033E-C98F-48C5-904D-C447C1E6CE9C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class TransactionSummary : ITransactionSummary
    {
        public string AuthCode { get; set; }
        public int TransactionAmount { get; set; }
        public string TransactionNumber { get; set; }
        public TransactionResponse TransactionOutcome { get; set; }


        public void MapFromSource(dynamic source)
        {
            // A null source is logged and leaves every current property unchanged.
            if (source == null)
            {
                Logging.Instance.Error("Type TransactionSummary MapFromSource source object is null.");
                return;
            }

            AuthCode = source.AuthCode;
            TransactionAmount = source.TransactionAmount;
            TransactionNumber = source.TransactionNumber;
            // The outcome's name string must exist in TransactionResponse, or Enum.Parse throws.
            TransactionOutcome = (TransactionResponse)Enum.Parse(typeof(TransactionResponse), source.TransactionOutcome.ToString());
        }

        public RemoteSettleTerminalService.TransactionSummary MapToSource()
        {
            return new RemoteSettleTerminalService.TransactionSummary
            {
                AuthCode = AuthCode,
                TransactionAmount = TransactionAmount,
                TransactionNumber = TransactionNumber,
                TransactionOutcome = (RemoteSettleTerminalService.TransactionResponse)Enum.Parse(typeof(RemoteSettleTerminalService.TransactionResponse), TransactionOutcome.ToString())
            };
        }

        public dynamic MapToEmptySource(dynamic source)
        {
            source.AuthCode = AuthCode;
            source.TransactionAmount = TransactionAmount;
            source.TransactionNumber = TransactionNumber;
            // The target enum type comes from the existing value's runtime type, so
            // source.TransactionOutcome must already hold a value before this call.
            source.TransactionOutcome = Enum.Parse(source.TransactionOutcome.GetType(), TransactionOutcome.ToString());
            return source;
        }
    }
}
