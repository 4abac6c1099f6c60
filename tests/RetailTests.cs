using System;
using System.Collections.Generic;
using System.Linq;
using ZENRIVAN.Terminal.Link.Bridge.COM;
using ZENRIVAN.Terminal.Link.Bridge.COM.Retail;
using ZENRIVAN.Terminal.Link.StandIn;
using Xunit;
using RetailMode = ZENRIVAN.Terminal.Link.COMBridge.RetailMode;

// Mono's service hosts are not safe to open side by side, so the classes with a stand-in host run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZENRIVAN.Terminal.Link.Bridge.Tests
{
    /// <summary>A point-of-sale program's callback: accepts signatures and referrals by its settings.</summary>
    public class TillCallback : ITerminalCallbackComClientAsync
    {
        public int SignatureAnswer = (int)SignatureState.Accepted;
        public VoiceState VoiceAnswer = VoiceState.Accepted;
        public readonly List<string> Seen = new List<string>();
        public readonly List<PrintIn> Prints = new List<PrintIn>();
        /// <summary>
        /// Set only by PerformTransactionOutcome, so it stays null when the bridge does not call
        /// that method.
        /// </summary>
        public TransactionOut Outcome;

        public int VerifySignature() { Seen.Add("signature"); return SignatureAnswer; }

        public SetVoiceState VerifyVoiceService(VoiceServiceDetails voiceDetails)
        {
            Seen.Add("voice " + voiceDetails.Message);
            // The auth code is built from MerchantID, and the test expects V-SN-7, so the serial
            // number reaches the callback as MerchantID.
            return new SetVoiceState { Code = "V-" + voiceDetails.MerchantID, State = VoiceAnswer };
        }

        public void ReceivePrintRequest(PrintIn request) { Prints.Add(request); }

        /// <summary>
        /// Status names go into Seen, which is where a sale's Busy and Connected entries come from.
        /// </summary>
        public void TerminalStatusReceived(DeviceStatus status) { Seen.Add(status.ToString()); }

        public void PerformTransactionOutcome(RequestStatus status, TransactionOut transaction) { Seen.Add("outcome " + status); Outcome = transaction; }
    }

    /// <summary>A 1.1 caller, reached late-bound.</summary>
    public class LateBoundCallback
    {
        /// <summary>
        /// Defaults to NotAccepted, so a sale above the signature limit through this callback is
        /// declined.
        /// </summary>
        public int Signature = (int)SignatureState.NotAccepted;
        public readonly List<string> Seen = new List<string>();

        public int VerifySignature() { Seen.Add("signature"); return Signature; }

        public void ReceivePrintRequest(PrintIn request) { Seen.Add(request.Buffer); }

        public void TerminalStatusReceived(DeviceStatus status) { Seen.Add(status.ToString()); }
    }

    public class RetailFixture : IDisposable
    {
        /// <summary>
        /// The host opens when the fixture is built and stays open for every test in the class.
        /// </summary>
        public readonly System.ServiceModel.ServiceHost Host = Program.Host<IRetailStandIn>(new RetailStandIn(), 8242);

        public void Dispose()
        {
            Host.Close();
        }
    }

    public class RetailTests : IClassFixture<RetailFixture>
    {
        private readonly PS_Terminal_Link_ComRetailBridge _bridge = new PS_Terminal_Link_ComRetailBridge();
        private readonly TillCallback _callback = new TillCallback();

        /// <summary>
        /// A new bridge and callback per test, attached and subscribed before the test body runs.
        /// </summary>
        public RetailTests()
        {
            _bridge.SetCOMCallBack(_callback);
            Subscribe();
        }

        private SubscriptionResultTypes Subscribe()
        {
            return _bridge.SubscribeToTCPDevice(new AuthenticationDetails { SerialNumber = "SN-7", UserName = "till" },
                new TCPPortConfiguration { Port = 8242 }, new ApplicationConfiguration { ServiceHostName = "localhost", LogLevel = Level.ERROR });
        }

        private TransactionOut Sale(int amount, TransactionType type = TransactionType.Sale)
        {
            return _bridge.PerformTransaction(new TransactionIn { Currency = "EUR", TypeRequest = type, ValueIn = new ValueIn { Value1 = amount } });
        }

        [Fact]
        public void SaleAndRefundComeBackFromTheirRequest()
        {
            // A plain 1250 sale is approved in EUR; the callback sees Busy, then Connected, then
            // the outcome, and receives the very object returned.
            var sale = Sale(1250);
            Assert.Equal(1250, sale.Amount);
            Assert.Equal(TransactionType.Sale, sale.TypeResponse);
            Assert.Equal(TransactionResponse.Approved, sale.TransactionResponse);
            Assert.Equal("EUR", sale.MediumOfExchangeCode);
            Assert.Equal(new[] { "Busy", "Connected", "outcome Success" }, _callback.Seen);
            Assert.Same(sale, _callback.Outcome);
            Assert.Equal("Sale 1250 EUR Approved", _callback.Prints.Single().Receipts.ToArray()[0].Lines.ToArray().Single().Text);
            // The print request maps back into the service type with the same receipt line.
            var print = (Service.PrintIn)_callback.Prints.Single().MapToEmptySource(new Service.PrintIn());
            Assert.Equal("Sale 1250 EUR Approved", print.Receipts[0].Lines.Single().Text);

            Assert.Equal(TransactionType.Refund, Sale(300, TransactionType.Refund).TypeResponse);
            // An amount of 0 is expected to be declined.
            Assert.Equal(TransactionResponse.Declined, Sale(0).TransactionResponse);
        }

        [Fact]
        public void SubscribePingStatusAndUnsubscribe()
        {
            Assert.Equal(SubscriptionResultTypes.AlreadySubscribed, Subscribe());
            _bridge.Ping();
            // Status reads Connected while subscribed and Disconnected after unsubscribing.
            Assert.Equal(DeviceStatus.Connected, _bridge.GetCurrentStatus(new GetCurrentStatusRequest()));
            Assert.Equal(UnsubscribeResultTypes.Unsubscribed, _bridge.Unsubscribe());
            Assert.Equal(DeviceStatus.Disconnected, _bridge.GetCurrentStatus(new GetCurrentStatusRequest()));
            Assert.Equal(UnsubscribeResultTypes.NotSubscribed, _bridge.Unsubscribe());
        }

        [Fact]
        public void SignatureAndVoiceReferralAnswersDecideTheOutcome()
        {
            // The cast makes the bridge take the ITerminalCallbackComClient setter; with it, no
            // outcome callback arrives, hence the null check below.
            _bridge.SetCOMCallBack((ITerminalCallbackComClient)_callback);
            var signed = Sale(RetailStandIn.SignatureLimit + 1);
            Assert.Equal(TransactionResponse.Approved, signed.TransactionResponse);
            Assert.Equal(CardVerificationMethod.SignatureRequired, signed.CardVerificationMethod);
            Assert.Null(_callback.Outcome);

            _callback.SignatureAnswer = (int)SignatureState.NotAccepted;
            Assert.Equal(TransactionResponse.Declined, Sale(RetailStandIn.SignatureLimit + 1).TransactionResponse);

            _callback.SignatureAnswer = (int)SignatureState.Accepted;
            // One above ReferralLimit triggers a voice referral whose message carries the amount;
            // the callback's code becomes the auth code.
            var referred = Sale(RetailStandIn.ReferralLimit + 1);
            Assert.Equal(TransactionResponse.Approved, referred.TransactionResponse);
            Assert.Equal("V-SN-7", referred.AuthCode);
            Assert.Contains("voice Referral " + (RetailStandIn.ReferralLimit + 1), _callback.Seen);

            _callback.VoiceAnswer = VoiceState.NotAccepted;
            Assert.Equal(TransactionResponse.Declined, Sale(RetailStandIn.ReferralLimit + 1).TransactionResponse);
        }

        [Fact]
        public void LateBoundCallbackAnswersTheTerminal()
        {
            var late = new LateBoundCallback();
            // The late-bound callback replaces the till callback, so the till callback's Seen
            // stays empty.
            _bridge.Set1_1COMCallback(late);
            Assert.Equal(TransactionResponse.Declined, Sale(RetailStandIn.SignatureLimit + 1).TransactionResponse);
            // The sale is printed as Sale 10001 EUR Declined, which puts SignatureLimit at 10000;
            // the print arrives after the signature check and before Connected.
            Assert.Equal(new[] { "Busy", "signature", "Sale 10001 EUR Declined", "Connected" }, late.Seen);
            Assert.Empty(_callback.Seen);
        }

        [Fact]
        public void CancelCheckAndGetLastFindTheTransactionsRun()
        {
            _bridge.PerformTransaction(new TransactionIn { Currency = "EUR", TransactionID = "R-1", TypeRequest = TransactionType.Refund, ValueIn = new ValueIn { Value1 = 40 } });
            _bridge.PerformTransaction(new TransactionIn { Currency = "EUR", TransactionID = "S-1", TypeRequest = TransactionType.Sale, ValueIn = new ValueIn { Value1 = 500 } });

            // S-1 can be cancelled once; a second cancel and an unknown id both fail.
            Assert.Equal(RequestStatus.Success, _bridge.CancelTransaction(new CancelTransactionRequest { TransactionID = "S-1" }));
            Assert.Equal(RequestStatus.Failure, _bridge.CancelTransaction(new CancelTransactionRequest { TransactionID = "S-1" }));
            Assert.Equal(RequestStatus.Failure, _bridge.CancelTransaction(new CancelTransactionRequest { TransactionID = "none" }));

            // The last transaction is S-1, now marked Cancelled, while checking by type Refund
            // finds the earlier R-1.
            var last = _bridge.GetLastTransaction(new GetLastTransactionRequest());
            Assert.Equal("S-1", last.MessageID);
            Assert.Equal(TransactionResponse.Cancelled, last.TransactionResponse);
            Assert.Equal("R-1", _bridge.CheckTransaction(new CheckTransactionRequest { TransactionType = TransactionType.Refund }).MessageID);
        }

        [Fact]
        public void ReportTotalsTheApprovedTransactionsAndZStartsANewSession()
        {
            _bridge.PerformReport(new ReportIn { TypeRequest = ReportType.ZReport });
            Sale(1000);
            Sale(300, TransactionType.Refund);
            // The 0 sale is declined, so it is listed among the transactions but left out of the
            // totals.
            Sale(0);

            var report = _bridge.PerformReport(new ReportIn { TypeRequest = ReportType.XReport });
            Assert.True(report.ReportIsValid);
            // Totals are sales 1000, refunds 300 and net 1000 - 300 = 700.
            Assert.Equal(1000, report.SalesTotal);
            Assert.Equal(300, report.RefundsTotal);
            Assert.Equal(700, report.Total);
            var issuer = report.IssuerTotals.ToArray().Single();
            Assert.Equal(1000m, issuer.Sales);
            Assert.Equal(700m, issuer.Total);
            Assert.Equal(new[] { "Approved", "Approved", "Declined" }, report.Transactions.ToArray().Select(t => t.TransactionOutcome.ToString()));
            Assert.Equal("XReport TOTAL 700", report.Lines.ToArray().Single().Text);
            // Mapping back into the service report keeps issuer totals, lines and transaction
            // amounts.
            var copy = (Service.ReportOut)report.MapToEmptySource(new Service.ReportOut());
            Assert.Equal(700m, copy.IssuerTotals.Single().Total);
            Assert.Equal("XReport TOTAL 700", copy.Lines.Single().Text);
            Assert.Equal(1000, copy.Transactions[0].TransactionAmount);

            // A Z report returns the session's 700 and then starts a new session, so the next X
            // report has no transactions.
            Assert.Equal(700, _bridge.PerformReport(new ReportIn { TypeRequest = ReportType.ZReport }).Total);
            Assert.Empty(_bridge.PerformReport(new ReportIn { TypeRequest = ReportType.XReport }).Transactions.ToArray());
        }

        [Fact]
        public void PrintIsSentOnlyWhileEnabled()
        {
            // With printing disabled, SendPrint fails; once enabled it succeeds, but an empty
            // buffer still fails.
            Assert.Equal(RequestStatus.Success, _bridge.ConfigurePrint(new ConfigurePrintRequest { IsEnabled = false }));
            Assert.Equal(RequestStatus.Failure, _bridge.SendPrint(new SendPrintRequest { Buffer = "line" }));
            _bridge.ConfigurePrint(new ConfigurePrintRequest { IsEnabled = true });
            Assert.Equal(RequestStatus.Success, _bridge.SendPrint(new SendPrintRequest { Buffer = "line" }));
            Assert.Equal(RequestStatus.Failure, _bridge.SendPrint(new SendPrintRequest { Buffer = "" }));
        }

        [Fact]
        public void ACallersCOMBridgeRequestReachesTheServiceAndItsAnswerComesBackIntoCOMBridge()
        {
            // The session is cleared so the X report below reflects only this 720 sale.
            _bridge.PerformReport(new ReportIn { TypeRequest = ReportType.ZReport });
            var request = new RetailMode.TransactionIn { Currency = "GBP", TransactionID = "C-1", TypeRequest = RetailMode.TransactionType.Sale, ValueIn = new RetailMode.ValueIn { Value1 = 720 } };
            var bridgeRequest = new TransactionIn();
            // The caller's COMBridge request is mapped into a bridge request, and the bridge's
            // answer is mapped into a COMBridge outcome.
            bridgeRequest.MapFromSource(request);
            var outcome = new RetailMode.TransactionOut();
            outcome.MapFromSource(_bridge.PerformTransaction(bridgeRequest));
            Assert.Equal(720, outcome.Amount);
            Assert.Equal("GBP", outcome.MediumOfExchangeCode);
            Assert.Equal("C-1", outcome.MessageID);
            Assert.Equal(RetailMode.TransactionType.Sale, outcome.TypeResponse);
            Assert.Equal(TransactionResponse.Approved, outcome.TransactionResponse);

            var report = new RetailMode.ReportOut();
            report.MapFromSource(_bridge.PerformReport(new ReportIn { TypeRequest = ReportType.XReport }));
            Assert.True(report.ReportIsValid);
            Assert.Equal(720, report.SalesTotal);
        }
    }
}
