/*
 * Stand-in plumbing: Mono's service host takes the client's reply to a callback request as a new
 * request, so the stand-in sends its callback requests one-way under the callback contract's
 * actions and takes the replies through a catch-all operation.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.StandIn
{
    [ServiceContract(Name = "IRemoteSettleTerminalService", Namespace = "http://ZENRIVAN.Terminal.Link", CallbackContract = typeof(IRemoteSettleRequests))]
    public interface IRemoteSettleStandIn
    {
        [OperationContract]
        SubscriptionResultTypes Subscribe(TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig);

        [OperationContract]
        UnsubscribeResultTypes Unsubscribe();

        [OperationContract]
        void Ping();

        [OperationContract(IsOneWay = true, Action = "*")]
        void Reply(Message reply);
    }

    public interface IRemoteSettleRequests
    {
        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/GetRemoteStationList")]
        void GetRemoteStationList(RemoteStationListRequest request);

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationLock")]
        void RemoteStationLock(RemoteStationLockRequest request);

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationUnLock")]
        void RemoteStationUnLock(RemoteStationLockRequest request);

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/GetReceipt")]
        void GetReceipt(ReceiptRequest request);

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationOutcome")]
        void RemoteStationOutcome(TransactionFinalize outcome);

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/IRemoteSettleTerminalService/RemoteStationEOD")]
        void RemoteStationEOD(EODReport eodReport);
    }

    /// <summary>Replies that came back from the client, read as their body's XML.</summary>
    public class Replies
    {
        private readonly BlockingCollection<string> _bodies = new BlockingCollection<string>();

        public void Add(Message reply)
        {
            _bodies.Add(reply.IsEmpty ? string.Empty : reply.GetReaderAtBodyContents().ReadOuterXml());
        }

        /// <summary>Waits for the reply to the operation and reads its result.</summary>
        public T Take<T>(string operation)
        {
            string body;
            if (!_bodies.TryTake(out body, 30000))
            {
                throw new System.TimeoutException("no reply to " + operation);
            }
            var reader = XmlReader.Create(new StringReader(body));
            reader.ReadStartElement(operation + "Response", "http://ZENRIVAN.Terminal.Link");
            reader.MoveToContent();
            if (reader.NodeType == XmlNodeType.EndElement)
            {
                return default(T);
            }
            return (T)new DataContractSerializer(typeof(T), operation + "Result", "http://ZENRIVAN.Terminal.Link").ReadObject(reader);
        }
    }
}
