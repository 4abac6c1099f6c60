/*
 * Example: a point-of-sale program. Runs a sale, get-last, status and a report through the Retail
 * bridge, then answers the terminal's RemoteSettle requests from a small table list until Enter.
 * Start the stand-in terminal service first (see README).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENRIVAN.Terminal.Link.Bridge.COM;
using ZENRIVAN.Terminal.Link.Bridge.COM.Retail;
using Settle = ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle;
using RetailMode = ZENRIVAN.Terminal.Link.COMBridge.RetailMode;
using RemoteSettleMode = ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode;

namespace ZENRIVAN.Terminal.Link.Example
{
    /// <summary>The till's Retail callback: prints what the terminal asks and accepts it.</summary>
    public class Till : ITerminalCallbackComClientAsync
    {
        /// <summary>
        /// Returns the COM enum as an int because the callback interface declares int here;
        /// SignatureState.Accepted is its first member, so the value sent back is 0.
        /// </summary>
        public int VerifySignature() { Console.WriteLine("  callback: verify signature -> accepted"); return (int)SignatureState.Accepted; }

        /// <summary>
        /// Accepts every referral and always answers with the same fixed Code, whatever Message or
        /// other details voiceDetails carries.
        /// </summary>
        public SetVoiceState VerifyVoiceService(VoiceServiceDetails voiceDetails)
        {
            Console.WriteLine("  callback: voice referral " + voiceDetails.Message + " -> accepted");
            return new SetVoiceState { Code = "1234", State = VoiceState.Accepted };
        }

        public void ReceivePrintRequest(PrintIn request)
        {
            // Walks a ToArray snapshot of the receipts, and each receipt prints as one console
            // line with its line texts joined by " | ", so lines "A" and "B" print as "A | B".
            foreach (var receipt in request.Receipts.ToArray())
                Console.WriteLine("  callback: print " + receipt.Type + ": " + string.Join(" | ", receipt.Lines.ToArray().Select(l => l.Text)));
        }

        public void TerminalStatusReceived(DeviceStatus status) { Console.WriteLine("  callback: status " + status); }

        /// <summary>
        /// Reached only through the async callback interface; it prints the outcome and changes no
        /// state.
        /// </summary>
        public void PerformTransactionOutcome(RequestStatus status, TransactionOut transaction)
        {
            Console.WriteLine("  callback: outcome " + status + " " + transaction.TransactionResponse);
        }
    }

    /// <summary>The restaurant's RemoteSettle callback: answers from the tables it holds.</summary>
    public class Tables : Settle.IRemoteSettleComCallback
    {
        /// <summary>
        /// Table bills keyed by station ID; every callback below only reads this dictionary, so
        /// locks, outcomes and end of day leave the amounts unchanged.
        /// </summary>
        private readonly Dictionary<string, int> _bills = new Dictionary<string, int> { { "T1", 2500 }, { "T2", 990 } };

        /// <summary>
        /// ClerkID is only printed and filters nothing, so every clerk gets the same list, one
        /// station for each key in _bills.
        /// </summary>
        public Settle.RemoteStationList GetRemoteStationList(Settle.RemoteStationListRequest request)
        {
            Console.WriteLine("request: stations for clerk " + request.ClerkID);
            var list = new Settle.RemoteStationList { Stations = new Settle.StationsWrapper() };
            foreach (var table in _bills.Keys) list.Stations.Add(table);
            return list;
        }

        public Settle.RemoteStationBillResponse RemoteStationLock(Settle.RemoteStationLockRequest request)
        {
            // The till's own code works on the COMBridge classes; MapFromSource carries the values across.
            var lockRequest = new RemoteSettleMode.RemoteStationLockRequest();
            // Copies the bridge request into the COMBridge request so that StationID is read from
            // the till's own class.
            lockRequest.MapFromSource(request);
            Console.WriteLine("request: lock " + lockRequest.StationID);
            int amount;
            // TryGetValue leaves amount at 0 for an unknown station, so "T1" yields 2500 and
            // Confirmed, while "T9" yields 0 and NotConfirmed.
            bool known = _bills.TryGetValue(lockRequest.StationID, out amount);
            var bill = new Settle.RemoteStationBillResponse();
            // The bill goes the other way: it is built as the COMBridge response, then
            // MapFromSource copies it into the bridge type that is returned to the terminal.
            bill.MapFromSource(new RemoteSettleMode.RemoteStationBillResponse { Amount = amount, Currency = "EUR", Confirmation = known ? Confirmation.Confirmed : Confirmation.NotConfirmed });
            return bill;
        }

        /// <summary>
        /// Only prints; no lock state is kept anywhere, so there is nothing to undo on unlock.
        /// </summary>
        public void RemoteStationUnLock(Settle.RemoteStationLockRequest request) { Console.WriteLine("request: unlock " + request.StationID); }

        public Settle.Receipt GetReceipt(Settle.ReceiptRequest request)
        {
            Console.WriteLine("request: receipt");
            var lines = new Settle.LinesWrapper();
            // LineID is the count of lines already added plus one, so the two bills get IDs 1 and
            // 2, with text such as "T1 2500".
            foreach (var bill in _bills) lines.Add(new Settle.LineItem { LineID = lines.ToArray().Length + 1, Text = bill.Key + " " + bill.Value });
            return new Settle.Receipt { Type = ReceiptType.CustomerReceipt, Lines = lines };
        }

        public void RemoteStationOutcome(Settle.TransactionFinalize outcome)
        {
            Console.WriteLine("request: outcome " + outcome.Status + ", unpaid " + outcome.UnpaidAmount);
        }

        public void RemoteStationEOD(Settle.EODReport eodReport) { Console.WriteLine("request: end of day, total " + eodReport.Total); }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            // int.Parse throws on a first argument that is not a whole number or does not fit an
            // int; with no argument the sale is for 1250, and "990" gives 990.
            int amount = args.Length > 0 ? int.Parse(args[0]) : 1250;
            var retail = new PS_Terminal_Link_ComRetailBridge();
            // The Till is handed to the bridge before subscribing, so it is in place before the
            // session starts.
            retail.SetCOMCallBack(new Till());
            // The subscribe result is printed but not checked, so the calls below run whatever the
            // result was.
            Console.WriteLine("subscribe: " + retail.SubscribeToTCPDevice(new AuthenticationDetails { SerialNumber = "TILL-1", UserName = "pos" },
                new TCPPortConfiguration { Port = 8242 }, new ApplicationConfiguration { ServiceHostName = "localhost", LogLevel = Level.ERROR }));
            var saleRequest = new TransactionIn();
            // The sale is built on the COMBridge TransactionIn and copied into the bridge type,
            // with the amount carried in ValueIn.Value1.
            saleRequest.MapFromSource(new RetailMode.TransactionIn { Currency = "EUR", TransactionID = "S-1", TypeRequest = RetailMode.TransactionType.Sale, ValueIn = new RetailMode.ValueIn { Value1 = amount } });
            var sale = new RetailMode.TransactionOut();
            // The bridge's reply is mapped back into the COMBridge TransactionOut before any of
            // its fields are read.
            sale.MapFromSource(retail.PerformTransaction(saleRequest));
            Console.WriteLine("sale: " + sale.TypeResponse + " " + sale.Amount + " " + sale.MediumOfExchangeCode + " " + sale.TransactionResponse + " auth " + sale.AuthCode);
            // Unlike the sale, these calls build and read the bridge types directly, with no
            // mapping step.
            var last = retail.GetLastTransaction(new GetLastTransactionRequest());
            Console.WriteLine("last: " + last.MessageID + " " + last.Amount + " " + last.TransactionResponse);
            Console.WriteLine("status: " + retail.GetCurrentStatus(new GetCurrentStatusRequest()));
            var report = retail.PerformReport(new ReportIn { TypeRequest = ReportType.XReport });
            Console.WriteLine("report: sales " + report.SalesTotal + ", refunds " + report.RefundsTotal + ", total " + report.Total);
            // Retail is unsubscribed before RemoteSettle subscribes, so this program never has
            // both sessions open at once.
            retail.Unsubscribe();

            var settle = new Settle.PS_Terminal_Link_ComRemoteSettleBridge();
            settle.SetCallback(new Tables());
            // RemoteSettle uses its own aliased configuration types and port 9242, separate from
            // Retail's 8242.
            Console.WriteLine("subscribe: " + settle.SubscribeToTCPDevice(new Settle.AuthenticationDetails { SerialNumber = "TILL-1", UserName = "pos" },
                new Settle.TCPPortConfiguration { Port = 9242 }, new Settle.ApplicationConfiguration { ServiceHostName = "localhost", LogLevel = Level.ERROR }));
            Console.WriteLine("Waiting for the terminal's requests; press Enter to stop.");
            // Main blocks here while Tables answers the terminal's requests; after Enter,
            // Unsubscribe ends the session.
            Console.ReadLine();
            settle.Unsubscribe();
        }
    }
}
