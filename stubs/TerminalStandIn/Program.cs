/*
 * Stand-in terminal service: hosts the Retail and RemoteSettle contracts on net.tcp at localhost
 * (ports 8242 and 9242) and takes the RemoteSettle commands on its console.
 */
using System;
using System.Linq;
using System.ServiceModel;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.StandIn
{
    public static class Program
    {
        public static ServiceHost Host<TContract>(object service, int port)
        {
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(TContract), new NetTcpBinding(SecurityMode.None), "net.tcp://localhost:" + port + "/tcp");
            host.Open();
            return host;
        }

        public static void Main()
        {
            var remoteSettle = new RemoteSettleStandIn();
            using (Host<IRetailStandIn>(new RetailStandIn(), 8242))
            using (var host = Host<IRemoteSettleStandIn>(remoteSettle, 9242))
            {
                Console.WriteLine("Retail on 8242, RemoteSettle on 9242. Commands: stations | lock <station> | unlock <station> | receipt <station> | pay <station> <amount> | eod | quit");
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                {
                    var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0) continue;
                    try
                    {
                        Console.WriteLine(Run(remoteSettle, words));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("error: " + ex.Message);
                    }
                }
            }
        }

        private static string Run(RemoteSettleStandIn service, string[] words)
        {
            switch (words[0])
            {
                case "stations":
                    return "stations: " + string.Join(", ", service.Stations("1") ?? new string[0]);
                case "lock":
                    var bill = service.Lock(words[1], "1");
                    return bill == null ? "no bill" : string.Format("bill {0} {1} {2}", bill.Amount, bill.Currency, bill.Confirmation);
                case "unlock":
                    service.Unlock(words[1], "1");
                    return "unlocked " + words[1];
                case "receipt":
                    var receipt = service.Receipt();
                    return receipt == null ? "no receipt" : receipt.Type + ": " + string.Join(" | ", (receipt.Lines ?? new LineItem[0]).Select(l => l.Text));
                case "pay":
                    var outcome = service.Pay(words[1], int.Parse(words[2]));
                    return string.Format("{0} {1}, unpaid {2}", outcome.Status, words[2], outcome.UnpaidAmount);
                case "eod":
                    var eod = service.Eod();
                    return string.Format("eod: {0} payments, total {1}", eod.Transactions.Length, eod.Total);
                default:
                    return "unknown command";
            }
        }
    }
}
