namespace ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService {
    using System.Diagnostics;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    public class RemoteSettleTerminalServiceClient : System.ServiceModel.DuplexClientBase<IRemoteSettleTerminalService>, IRemoteSettleTerminalService {
        public RemoteSettleTerminalServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public RemoteSettleTerminalServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public RemoteSettleTerminalServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteSettleTerminalServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public RemoteSettleTerminalServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public SubscriptionResultTypes Subscribe(TerminalConfiguration terminalConfig, ApplicationConfiguration appConfig) {
            return base.Channel.Subscribe(terminalConfig, appConfig);
        }
        
        public UnsubscribeResultTypes Unsubscribe() {
            return base.Channel.Unsubscribe();
        }
        
        public void Ping() {
            base.Channel.Ping();
        }
    }
}
