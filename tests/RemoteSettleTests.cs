using System;
using System.Collections.Generic;
using System.Linq;
using ZENRIVAN.Terminal.Link.Bridge.COM;
using ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle;
using ZENRIVAN.Terminal.Link.StandIn;
using Xunit;
using RS = ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.Tests
{
    /// <summary>A point-of-sale program's callback: a small table list with bills.</summary>
    public class TableCallback : IRemoteSettleComCallback
    {
        public readonly Dictionary<string, int> Bills = new Dictionary<string, int> { { "T1", 2500 }, { "T2", 990 } };
        public readonly List<string> Seen = new List<string>();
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
            Seen.Add("lock " + request.StationID);
            int amount;
            bool known = Bills.TryGetValue(request.StationID, out amount);
            return new RemoteStationBillResponse { Amount = amount, Currency = "EUR", Confirmation = known ? COM.RemoteSettle.Confirmation.Confirmed : COM.RemoteSettle.Confirmation.NotConfirmed };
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

    public class RemoteSettleTests : IDisposable
    {
        private readonly RemoteSettleStandIn _service = new RemoteSettleStandIn();
        private readonly System.ServiceModel.ServiceHost _host;
        private readonly PS_Terminal_Link_ComRemoteSettleBridge _bridge = new PS_Terminal_Link_ComRemoteSettleBridge();
        private readonly TableCallback _callback = new TableCallback();

        public RemoteSettleTests()
        {
            _host = Program.Host<RS.IRemoteSettleTerminalService>(_service, 9242);
            _bridge.SetCallback(_callback);
        }

        public void Dispose()
        {
            _host.Close();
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
            Assert.Equal("SN-42", _service.TerminalId);
            _bridge.Ping();
            Assert.Equal(UnsubscribeResultTypes.Unsubscribed, _bridge.Unsubscribe());
            Assert.Equal(UnsubscribeResultTypes.NotSubscribed, _bridge.Unsubscribe());
        }

    }
}
