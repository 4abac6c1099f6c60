/*
 * Logs, at debug level, each message the bridge's clients send to the terminal service and each
 * reply they receive.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace ZENRIVAN.Terminal.Link.Bridge.WCFCommunication
{
    /// <summary>
    /// One instance acts as both the endpoint behavior and the message inspector. Adding it to a
    /// client endpoint's Behaviors makes ApplyClientBehavior register the same object, which then
    /// sees every message on that endpoint and keeps no state of its own.
    /// </summary>
    internal class MessageInspectorBehavior : IEndpointBehavior, IClientMessageInspector
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        /// <summary>
        /// Only the action header is read, so the message body is left unconsumed for WCF to send.
        /// The null return becomes the correlationState that is passed to AfterReceiveReply.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            Logging.Instance.Debug("Request: " + request.Headers.Action);
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            Logging.Instance.Debug("Reply: " + reply.Headers.Action);
        }
    }
}
