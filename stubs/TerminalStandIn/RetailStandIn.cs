/*
 * Stand-in for the Retail terminal service: works out each answer from the request. A transaction
 * asks the client as a terminal would (voice referral above ReferralLimit, signature above
 * SignatureLimit, a print request with its receipt, the terminal status) and takes the answers into
 * its outcome; a zero amount is declined. It keeps the transactions it ran for cancel, check,
 * get-last and the report; a Z report starts a new session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ZENRIVAN.Terminal.Link.Bridge.Service;

namespace ZENRIVAN.Terminal.Link.StandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class RetailStandIn : IRetailStandIn
    {
        public const int SignatureLimit = 10000;
        public const int ReferralLimit = 100000;

        private IRetailRequests _client;
        private string _session;
        private string _terminalId;
        private bool _printEnabled;
        private readonly Replies _replies = new Replies();
        private readonly List<TransactionOut> _transactions = new List<TransactionOut>();

        public SubscriptionResultTypes Subscribe(TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            if (_client != null && _session == OperationContext.Current.SessionId)
            {
                return SubscriptionResultTypes.AlreadySubscribed;
            }
            _client = OperationContext.Current.GetCallbackChannel<IRetailRequests>();
            _session = OperationContext.Current.SessionId;
            _terminalId = terminalConfig?.TerminalId;
            var port = (terminalConfig as TCPPortConfiguration)?.Port.ToString() ?? (terminalConfig as SerialPortConfiguration)?.Port;
            _client.SubscribeStatus(port);
            return SubscriptionResultTypes.Authorized;
        }

        public UnsubscribeResultTypes Unsubscribe()
        {
            if (_client == null)
            {
                return UnsubscribeResultTypes.NotSubscribed;
            }
            _client = null;
            return UnsubscribeResultTypes.Unsubscribed;
        }

        public void Ping()
        {
        }

        public void Reply(System.ServiceModel.Channels.Message reply)
        {
            _replies.Add(reply);
        }

        /// <summary>
        /// Takes the request one-way and answers it once the callbacks are done, so their replies
        /// reach Reply while the transaction runs.
        /// </summary>
        public void PerformTransaction(TransactionIn transaction)
        {
            var client = _client;
            var request = OperationContext.Current.IncomingMessageHeaders.MessageId;
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    client.Send(Answer.To("PerformTransaction", Transaction(transaction), request));
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("PerformTransaction: " + ex.Message);
                }
            });
        }

        public TransactionOut Transaction(TransactionIn transaction)
        {
            int amount = transaction.ValueIn?.Value1 ?? 0;
            var result = new TransactionOut
            {
                Amount = amount,
                TotalAmount = amount,
                TypeResponse = transaction.TypeRequest,
                MediumOfExchangeCode = transaction.Currency,
                MessageID = string.IsNullOrEmpty(transaction.TransactionID) ? (_transactions.Count + 1).ToString() : transaction.TransactionID,
                TerminalID = _terminalId,
                TransactionDate = DateTime.Now,
                InputType = InputType.EMVContact,
                NameOfCardScheme = "Card",
                TransactionResponse = amount > 0 ? TransactionResponse.Approved : TransactionResponse.Declined
            };
            _client.TerminalStatusReceived(DeviceStatus.Busy);
            if (amount > ReferralLimit && result.TransactionResponse == TransactionResponse.Approved)
            {
                _client.VerifyVoiceService(new VoiceServiceDetails { MerchantID = _terminalId, PhoneNumber = "0", Message = "Referral " + amount, TerminalId = _terminalId });
                var voice = _replies.Take<SetVoiceState>("VerifyVoiceService");
                result.TransactionResponse = voice != null && voice.State == VoiceState.Accepted ? TransactionResponse.Approved : TransactionResponse.Declined;
                result.AuthCode = voice?.Code;
            }
            else if (result.TransactionResponse == TransactionResponse.Approved)
            {
                result.AuthCode = "A" + result.MessageID;
            }
            if (amount > SignatureLimit && result.TransactionResponse == TransactionResponse.Approved)
            {
                result.CardVerificationMethod = CardVerificationMethod.SignatureRequired;
                _client.VerifySignature(new SignatureDetails { Amount = amount, Type = transaction.TypeRequest, AuthCode = result.AuthCode, Message = "Signature " + amount, TerminalId = _terminalId });
                var signature = _replies.Take<SetSignatureState>("VerifySignature");
                if (signature == null || signature.State != SignatureState.Accepted)
                {
                    result.TransactionResponse = TransactionResponse.Declined;
                }
            }
            var text = string.Format("{0} {1} {2} {3}", transaction.TypeRequest, amount, transaction.Currency, result.TransactionResponse);
            _client.ReceivePrintRequest(new PrintIn
            {
                Buffer = text,
                Status = result.TransactionResponse.ToString(),
                TerminalId = _terminalId,
                Receipts = new[] { ReceiptType.CustomerReceipt, ReceiptType.MerchantReceipt }
                    .Select(t => new Receipt { Type = t, Lines = new[] { new LineItem { LineID = 1, Text = text } } }).ToArray()
            });
            _client.TerminalStatusReceived(DeviceStatus.Connected);
            _transactions.Add(result);
            return result;
        }

        public RequestStatus CancelTransaction(CancelTransactionRequest request)
        {
            var transaction = _transactions.LastOrDefault(t => t.MessageID == request.TransactionID);
            if (transaction == null || transaction.TransactionResponse != TransactionResponse.Approved)
            {
                return RequestStatus.Failure;
            }
            transaction.TransactionResponse = TransactionResponse.Cancelled;
            return RequestStatus.Success;
        }

        public TransactionOut CheckTransaction(CheckTransactionRequest request)
        {
            return _transactions.LastOrDefault(t => t.TypeResponse == request.TransactionType);
        }

        public TransactionOut GetLastTransaction(GetLastTransactionRequest request)
        {
            return _transactions.LastOrDefault();
        }

        public DeviceStatus GetCurrentStatus(GetCurrentStatusRequest request)
        {
            return _client == null ? DeviceStatus.Disconnected : DeviceStatus.Connected;
        }

        public RequestStatus ConfigurePrint(ConfigurePrintRequest request)
        {
            _printEnabled = request.IsEnabled;
            return RequestStatus.Success;
        }

        public RequestStatus SendPrint(SendPrintRequest request)
        {
            return _printEnabled && !string.IsNullOrEmpty(request.Buffer) ? RequestStatus.Success : RequestStatus.Failure;
        }

        public ReportOut PerformReport(ReportIn report)
        {
            var approved = _transactions.Where(t => t.TransactionResponse == TransactionResponse.Approved).ToList();
            var all = Totals(null, approved);
            int sales = (int)all.Sales;
            int refunds = (int)all.Refunds;
            var issuers = approved.GroupBy(t => t.NameOfCardScheme).Select(g => Totals(g.Key, g)).ToArray();
            var result = new ReportOut
            {
                ReportIsValid = true,
                SalesTotal = sales,
                RefundsTotal = refunds,
                Total = sales - refunds,
                CurrentSessionTotalSales = sales,
                CurrentSessionTotalRefund = refunds,
                CurrentSessionTotals = sales - refunds,
                IssuerTotals = issuers,
                CurrentSessionIssuerTotals = issuers,
                Transactions = _transactions.Select(t => new TransactionSummary
                {
                    TransactionNumber = t.MessageID,
                    AuthCode = t.AuthCode,
                    TransactionAmount = t.Amount,
                    TransactionOutcome = t.TransactionResponse
                }).ToArray(),
                Lines = new[] { new LineItem { LineID = 1, Text = report.TypeRequest + " TOTAL " + (sales - refunds) } }
            };
            if (report.TypeRequest == ReportType.ZReport)
            {
                _transactions.Clear();
            }
            return result;
        }

        private static GrandTotal Totals(string cardScheme, IEnumerable<TransactionOut> approved)
        {
            int sales = approved.Where(t => t.TypeResponse == TransactionType.Sale).Sum(t => t.Amount);
            int refunds = approved.Where(t => t.TypeResponse == TransactionType.Refund).Sum(t => t.Amount);
            return new GrandTotal { CardScheme = cardScheme, Sales = sales, Refunds = refunds, Total = sales - refunds };
        }
    }
}
