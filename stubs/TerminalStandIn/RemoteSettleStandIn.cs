/*
 * Stand-in for the remote-settlement terminal service: the terminal drives this mode, so each
 * command (stations, lock, unlock, receipt, pay, eod) calls the subscribed client's callback and
 * returns what came back. It keeps the locked bills and the payments made, for pay and eod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.StandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class RemoteSettleStandIn : IRemoteSettleStandIn
    {
        private IRemoteSettleRequests _client;
        private readonly Replies _replies = new Replies();
        private string _session;
        private readonly Dictionary<string, RemoteStationBillResponse> _locked = new Dictionary<string, RemoteStationBillResponse>();
        private readonly List<TransactionFinalize> _payments = new List<TransactionFinalize>();

        public string TerminalId { get; private set; }

        public SubscriptionResultTypes Subscribe(TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            if (_client != null && _session == OperationContext.Current.SessionId)
            {
                return SubscriptionResultTypes.AlreadySubscribed;
            }
            _client = OperationContext.Current.GetCallbackChannel<IRemoteSettleRequests>();
            _session = OperationContext.Current.SessionId;
            TerminalId = terminalConfig?.TerminalId;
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

        private IRemoteSettleRequests Client
        {
            get { return _client ?? throw new InvalidOperationException("no client has subscribed"); }
        }

        public string[] Stations(string clerk)
        {
            Client.GetRemoteStationList(new RemoteStationListRequest { ClerkID = clerk, TerminalId = TerminalId });
            return _replies.Take<RemoteStationList>("GetRemoteStationList")?.Stations;
        }

        public RemoteStationBillResponse Lock(string station, string clerk)
        {
            Client.RemoteStationLock(new RemoteStationLockRequest { StationID = station, ClerkID = clerk, TerminalId = TerminalId });
            var bill = _replies.Take<RemoteStationBillResponse>("RemoteStationLock");
            if (bill != null && bill.Confirmation == Confirmation.Confirmed)
            {
                _locked[station] = bill;
            }
            return bill;
        }

        public void Unlock(string station, string clerk)
        {
            Client.RemoteStationUnLock(new RemoteStationLockRequest { StationID = station, ClerkID = clerk, TerminalId = TerminalId });
            _replies.Take<object>("RemoteStationUnLock");
            _locked.Remove(station);
        }

        public Receipt Receipt()
        {
            Client.GetReceipt(new ReceiptRequest { TerminalId = TerminalId });
            return _replies.Take<Receipt>("GetReceipt");
        }

        /// <summary>
        /// Pays part or all of the locked bill; a payment below the bill's amount is one part of a
        /// split bill and leaves the rest unpaid.
        /// </summary>
        public TransactionFinalize Pay(string station, int amount)
        {
            RemoteStationBillResponse bill;
            if (!_locked.TryGetValue(station, out bill))
            {
                throw new InvalidOperationException("station " + station + " is not locked");
            }
            var paid = _payments.Where(p => p.AuthCode == station).Sum(p => p.SplitBillTransactions.Sum(s => s.Amount));
            var unpaid = Math.Max(bill.Amount - paid - amount, 0);
            var outcome = new TransactionFinalize
            {
                AuthCode = station,
                Currency = bill.Currency,
                OriginalAmount = bill.Amount,
                UnpaidAmount = unpaid,
                IsSplitBill = amount < bill.Amount,
                SplitType = amount < bill.Amount ? SplitType.Amount : SplitType.None,
                Status = amount > 0 ? TransactionResponse.Approved : TransactionResponse.Declined,
                InputType = InputType.EMVContactless,
                PaymentType = "Card",
                TransactionType = "Sale",
                TerminalId = TerminalId,
                SplitBillTransactions = new[] { new SplitBillTransaction { Amount = amount, PaymentType = "Card", TransactionType = "Sale" } }
            };
            Client.RemoteStationOutcome(outcome);
            _replies.Take<object>("RemoteStationOutcome");
            if (outcome.Status == TransactionResponse.Approved)
            {
                _payments.Add(outcome);
            }
            if (unpaid == 0)
            {
                _locked.Remove(station);
            }
            return outcome;
        }

        public EODReport Eod()
        {
            int total = _payments.Sum(p => p.SplitBillTransactions.Sum(s => s.Amount));
            var report = new EODReport
            {
                ReportIsValid = true,
                TerminalId = TerminalId,
                SalesTotal = total,
                Total = total,
                CurrentSessionTotalSales = total,
                CurrentSessionTotals = total,
                IssuerTotals = new[] { new GrandTotal { CardScheme = "Card", Sales = total, Total = total } },
                Transactions = _payments.Select((p, i) => new TransactionSummary
                {
                    TransactionNumber = (i + 1).ToString(),
                    AuthCode = p.AuthCode,
                    TransactionAmount = p.SplitBillTransactions.Sum(s => s.Amount),
                    TransactionOutcome = p.Status
                }).ToArray(),
                Lines = new[] { new LineItem { LineID = 1, Text = "TOTAL " + total, Format = new[] { TextFormat.Bold } } }
            };
            Client.RemoteStationEOD(report);
            _replies.Take<object>("RemoteStationEOD");
            _payments.Clear();
            return report;
        }
    }
}
