using System;
using System.Collections.Generic;
using System.Linq;
using ZENRIVAN.Terminal.Link.Bridge.COM;
using ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle;
using ZENRIVAN.Terminal.Link.StandIn;
using Xunit;
using RemoteSettleMode = ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode;
using RS = ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.Tests
{
    /// <summary>A point-of-sale program's callback: a small table list with bills.</summary>
    public class TableCallback : IRemoteSettleComCallback
    {
        /// <summary>
        /// Table ids with their bills; the keys also form the station list, which the test expects
        /// in the order T1, T2.
        /// </summary>
        public readonly Dictionary<string, int> Bills = new Dictionary<string, int> { { "T1", 2500 }, { "T2", 990 } };
        /// <summary>
        /// Each request is logged in arrival order, and one test compares the whole list, so an
        /// extra or reordered call fails it.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// Outcome and Eod hold only the latest object passed in, so a second payment overwrites
        /// the first outcome.
        /// </summary>
        public TransactionFinalize Outcome;
        public EODReport Eod;

        public RemoteStationList GetRemoteStationList(RemoteStationListRequest request)
        {
            Seen.Add("stations " + request.ClerkID);
            var list = new RemoteStationList { Stations = new StationsWrapper() };
            foreach (var table in Bills.Keys) list.Stations.Add(table);
            return list;
        }

        public RemoteStationBillResponse RemoteStationLock(RemoteStationLockRequest request)
        {
            // Read and answered through the COMBridge classes, as a caller built on them would.
            var lockRequest = new RemoteSettleMode.RemoteStationLockRequest();
            // The request is read through the COMBridge type and the answer is built there, then
            // mapped back into the COM type, so both directions of MapFromSource are exercised.
            lockRequest.MapFromSource(request);
            Seen.Add("lock " + lockRequest.StationID);
            int amount;
            // An unknown table such as T9 leaves amount at 0 and known false, giving a
            // NotConfirmed bill of 0.
            bool known = Bills.TryGetValue(lockRequest.StationID, out amount);
            var bill = new RemoteSettleMode.RemoteStationBillResponse { Amount = amount, Currency = "EUR", Confirmation = known ? COM.Confirmation.Confirmed : COM.Confirmation.NotConfirmed };
            var answer = new RemoteStationBillResponse();
            answer.MapFromSource(bill);
            return answer;
        }

        public void RemoteStationUnLock(RemoteStationLockRequest request) { Seen.Add("unlock " + request.StationID); }

        public Receipt GetReceipt(ReceiptRequest request)
        {
            Seen.Add("receipt");
            var lines = new LinesWrapper();
            var format = new FormatWrapper();
            format.Add(TextFormat.Bold);
            lines.Add(new LineItem { LineID = 1, Text = "TABLE T1 25.00", Format = format });
            return new Receipt { Type = ReceiptType.CustomerReceipt, Lines = lines };
        }

        public void RemoteStationOutcome(TransactionFinalize outcome) { Outcome = outcome; }

        public void RemoteStationEOD(EODReport eodReport) { Eod = eodReport; }
    }

    /// <summary>One stand-in service for the class: the bridge is a singleton and keeps its client.</summary>
    public class RemoteSettleFixture : IDisposable
    {
        public readonly RemoteSettleStandIn Service = new RemoteSettleStandIn();
        public readonly System.ServiceModel.ServiceHost Host;

        public RemoteSettleFixture()
        {
            // Subscribe in the tests uses this same port 9242 to reach the host.
            Host = Program.Host<IRemoteSettleStandIn>(Service, 9242);
        }

        public void Dispose()
        {
            // Closing the host when the class ends frees the port for the next class, since
            // classes run one at a time.
            Host.Close();
        }
    }

    public class RemoteSettleTests : IClassFixture<RemoteSettleFixture>
    {
        private readonly RemoteSettleStandIn _service;
        private readonly PS_Terminal_Link_ComRemoteSettleBridge _bridge = new PS_Terminal_Link_ComRemoteSettleBridge();
        private readonly TableCallback _callback = new TableCallback();

        public RemoteSettleTests(RemoteSettleFixture fixture)
        {
            _service = fixture.Service;
            // The callback is attached in the constructor, before any test subscribes.
            _bridge.SetCallback(_callback);
        }

        private SubscriptionResultTypes Subscribe()
        {
            return _bridge.SubscribeToTCPDevice(new AuthenticationDetails { SerialNumber = "SN-42", UserName = "pos" },
                new TCPPortConfiguration { Port = 9242 }, new ApplicationConfiguration { ServiceHostName = "localhost", LogLevel = Level.ERROR });
        }

        [Fact]
        public void SubscribePingAndUnsubscribe()
        {
            Assert.Equal(SubscriptionResultTypes.Authorized, Subscribe());
            Assert.Equal(SubscriptionResultTypes.AlreadySubscribed, Subscribe());
            Assert.Equal("SN-42", _service.TerminalId);
            _bridge.Ping();
            // Unsubscribing twice gives Unsubscribed first, then NotSubscribed.
            Assert.Equal(UnsubscribeResultTypes.Unsubscribed, _bridge.Unsubscribe());
            Assert.Equal(UnsubscribeResultTypes.NotSubscribed, _bridge.Unsubscribe());
        }

        [Fact]
        public void ServiceRequestsReachTheCallerAndItsAnswersGoBack()
        {
            // The result is not checked; either Authorized or AlreadySubscribed leaves the bridge
            // subscribed.
            Subscribe();

            Assert.Equal(new[] { "T1", "T2" }, _service.Stations("7"));
            var bill = _service.Lock("T1", "7");
            Assert.Equal(2500, bill.Amount);
            Assert.Equal("EUR", bill.Currency);
            Assert.Equal(RS.Confirmation.Confirmed, bill.Confirmation);
            Assert.Equal(RS.Confirmation.NotConfirmed, _service.Lock("T9", "7").Confirmation);

            var receipt = _service.Receipt();
            Assert.Equal(RS.ReceiptType.CustomerReceipt, receipt.Type);
            Assert.Equal("TABLE T1 25.00", receipt.Lines.Single().Text);
            Assert.Equal(new[] { RS.TextFormat.Bold }, receipt.Lines.Single().Format);

            // Paying 1000 of T1's 2500 is expected to arrive as a split bill with 2500 - 1000 =
            // 1500 unpaid and one split transaction of 1000.
            _service.Pay("T1", 1000);
            Assert.True(_callback.Outcome.IsSplitBill);
            Assert.Equal(1500, _callback.Outcome.UnpaidAmount);
            Assert.Equal(TransactionResponse.Approved, _callback.Outcome.Status);
            Assert.Equal(1000, _callback.Outcome.SplitBillTransactions.ToArray().Single().Amount);
            // The remaining 1500 brings the unpaid amount to 0.
            _service.Pay("T1", 1500);
            Assert.Equal(0, _callback.Outcome.UnpaidAmount);

            _service.Eod();
            // The end-of-day total 2500 is the sum of the two payments, 1000 + 1500.
            Assert.Equal(2500, _callback.Eod.Total);
            Assert.Equal(2, _callback.Eod.Transactions.ToArray().Length);
            Assert.Equal("Card", _callback.Eod.IssuerTotals.ToArray().Single().CardScheme);
            Assert.Equal("TOTAL 2500", _callback.Eod.Lines.ToArray().Single().Text);
            // Mapping back into an empty service report turns the wrappers into arrays with the
            // same contents.
            var eod = (RS.EODReport)_callback.Eod.MapToEmptySource(new RS.EODReport());
            Assert.Equal("Card", eod.IssuerTotals.Single().CardScheme);
            Assert.Equal("TOTAL 2500", eod.Lines.Single().Text);
            Assert.Equal(2, eod.Transactions.Length);

            _service.Unlock("T2", "7");
            // Pay and Eod store objects instead of logging, so only these five requests appear, in
            // the order they were made.
            Assert.Equal(new[] { "stations 7", "lock T1", "lock T9", "receipt", "unlock T2" }, _callback.Seen);
            _bridge.Unsubscribe();
            // After unsubscribing, the callback is called directly with a null request, which
            // GetReceipt never reads, to check the receipt maps back into the service type.
            Assert.Equal("TABLE T1 25.00", ((RS.Receipt)_callback.GetReceipt(null).MapToEmptySource(new RS.Receipt())).Lines.Single().Text);
        }
    }
}
