/*
 * The Retail service's contract, its duplex callback contract and the client the bridge uses to
 * reach it over net.tcp.
 */
namespace ZENRIVAN.Terminal.Link.Bridge.Service
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [ServiceContract(Namespace = "http://ZENRIVAN.Terminal.Link", CallbackContract = typeof(IPS_Terminal_Link_Callback))]
    public interface ITerminal
    {
        [OperationContract]
        SubscriptionResultTypes Subscribe(TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig);

        [OperationContract]
        UnsubscribeResultTypes Unsubscribe();

        [OperationContract]
        void Ping();
    }

    public interface IPS_Terminal_Link_Callback
    {
        [OperationContract]
        bool PingBridge();

        [OperationContract]
        SetSignatureState VerifySignature(SignatureDetails signatureDetails);

        [OperationContract]
        SetVoiceState VerifyVoiceService(VoiceServiceDetails voiceDetails);

        [OperationContract]
        void ReceivePrintRequest(PrintIn request);

        [OperationContract]
        void TerminalStatusReceived(DeviceStatus status);

        [OperationContract]
        void SubscribeStatus(string comPort);
    }

    public interface ITerminalCallback : IPS_Terminal_Link_Callback
    {
    }

    public class TerminalClient : DuplexClientBase<ITerminal>, ITerminal
    {
        public TerminalClient(InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(callbackInstance, binding, remoteAddress)
        {
        }

        public SubscriptionResultTypes Subscribe(TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig)
        {
            return Channel.Subscribe(terminalConfig, appConfig);
        }

        public UnsubscribeResultTypes Unsubscribe()
        {
            return Channel.Unsubscribe();
        }

        public void Ping()
        {
            Channel.Ping();
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum SubscriptionResultTypes { [EnumMember] Authorized, [EnumMember] AlreadySubscribed, [EnumMember] TerminalInitializationFailed }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum UnsubscribeResultTypes { [EnumMember] Unsubscribed, [EnumMember] NotSubscribed }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public enum DeviceStatus { [EnumMember] Connected, [EnumMember] Disconnected, [EnumMember] Busy }

    [DataContract(Name = "PrintIn", Namespace = "http://schemas.datacontract.org/2004/07/ZENRIVAN.Terminal.Link")]
    public class PrintIn : TerminalRequest
    {
        [DataMember] public string Buffer { get; set; }
        [DataMember] public Receipt[] Receipts { get; set; }
        [DataMember] public string Status { get; set; }
    }
}
