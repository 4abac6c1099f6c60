/*
 * Stand-in plumbing: Mono's service host takes the client's reply to a callback request as a new
 * request, so the stand-in sends its callback requests one-way under the callback contract's
 * actions and takes the replies through a catch-all operation. Those replies reach it only between
 * the client's requests, so a request that waits for callback answers (PerformTransaction) is taken
 * one-way and answered afterwards with a message that relates to it.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;
using Retail = ZENRIVAN.Terminal.Link.Bridge.Service;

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

    [ServiceContract(Name = "ITerminal", Namespace = "http://ZENRIVAN.Terminal.Link", CallbackContract = typeof(IRetailRequests))]
    public interface IRetailStandIn
    {
        [OperationContract]
        Retail.SubscriptionResultTypes Subscribe(Retail.TerminalConfiguration terminalConfig, Retail.ApplicationConfiguration appConfig);

        [OperationContract]
        Retail.UnsubscribeResultTypes Unsubscribe();

        [OperationContract]
        void Ping();

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/ITerminal/PerformTransaction")]
        void PerformTransaction(Retail.TransactionIn transaction);

        [OperationContract]
        Retail.RequestStatus CancelTransaction(Retail.CancelTransactionRequest request);

        [OperationContract]
        Retail.TransactionOut CheckTransaction(Retail.CheckTransactionRequest request);

        [OperationContract]
        Retail.TransactionOut GetLastTransaction(Retail.GetLastTransactionRequest request);

        [OperationContract]
        Retail.DeviceStatus GetCurrentStatus(Retail.GetCurrentStatusRequest request);

        [OperationContract]
        Retail.RequestStatus ConfigurePrint(Retail.ConfigurePrintRequest request);

        [OperationContract]
        Retail.RequestStatus SendPrint(Retail.SendPrintRequest request);

        [OperationContract]
        Retail.ReportOut PerformReport(Retail.ReportIn report);

        [OperationContract(IsOneWay = true, Action = "*")]
        void Reply(Message reply);
    }

    public interface IRetailRequests
    {
        [OperationContract(IsOneWay = true, Action = "*")]
        void Send(Message message);

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/ITerminal/VerifySignature")]
        void VerifySignature(Retail.SignatureDetails signatureDetails);

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/ITerminal/VerifyVoiceService")]
        void VerifyVoiceService(Retail.VoiceServiceDetails voiceDetails);

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/ITerminal/ReceivePrintRequest")]
        void ReceivePrintRequest(Retail.PrintIn request);

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/ITerminal/TerminalStatusReceived")]
        void TerminalStatusReceived(Retail.DeviceStatus status);

        [OperationContract(IsOneWay = true, Action = "http://ZENRIVAN.Terminal.Link/ITerminal/SubscribeStatus")]
        void SubscribeStatus(string comPort);
    }

    /// <summary>An answer to a client's request, sent after the callbacks that it waited for.</summary>
    public class Answer : BodyWriter
    {
        private readonly string _operation;
        private readonly object _result;

        private Answer(string operation, object result) : base(true)
        {
            _operation = operation;
            _result = result;
        }

        public static Message To(string operation, object result, UniqueId request)
        {
            var message = Message.CreateMessage(MessageVersion.Soap12WSAddressing10, "http://ZENRIVAN.Terminal.Link/ITerminal/" + operation + "Response", new Answer(operation, result));
            message.Headers.RelatesTo = request;
            return message;
        }

        protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
        {
            writer.WriteStartElement(_operation + "Response", "http://ZENRIVAN.Terminal.Link");
            new DataContractSerializer(_result.GetType(), _operation + "Result", "http://ZENRIVAN.Terminal.Link").WriteObject(writer, _result);
            writer.WriteEndElement();
        }
    }

    /// <summary>Replies that came back from the client, read as their body's XML.</summary>
    public class Replies
    {
        private readonly BlockingCollection<string> _bodies = new BlockingCollection<string>();

        public void Add(Message reply)
        {
            _bodies.Add(reply.IsEmpty ? string.Empty : reply.GetReaderAtBodyContents().ReadOuterXml());
        }

        /// <summary>
        /// Waits for the reply to the operation and reads its result, passing over late replies to
        /// requests that were sent without waiting.
        /// </summary>
        public T Take<T>(string operation)
        {
            string body;
            do
            {
                if (!_bodies.TryTake(out body, 30000))
                {
                    throw new System.TimeoutException("no reply to " + operation);
                }
            }
            while (!body.StartsWith("<" + operation + "Response "));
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
