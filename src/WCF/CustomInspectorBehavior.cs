/*
 * Endpoint behavior that registers itself as a client message inspector once it is added to a
 * client endpoint. It then logs the full text of every outgoing request and incoming reply at Info
 * level through NLog. Only the client hooks do work, while the binding, dispatch and validation
 * hooks are empty.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using NLog;

namespace LANBENEX.ZSMOPLMsg.Gui.WCF
{
    /// <summary>
    /// Zapisuje w logu każde żądanie do serwisu ZSMOPL i każdą odpowiedź.
    /// </summary>
    public class CustomInspectorBehavior : IEndpointBehavior, IClientMessageInspector
    {
        private static readonly ILogger logger = LogManager.GetCurrentClassLogger();

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.ClientMessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // A WCF message can be read only once, so it is buffered without a size limit, the
            // original is replaced by a fresh copy, and a second copy is used up by the log.
            MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);
            request = buffer.CreateMessage();
            logger.Info("Żądanie: {0}", buffer.CreateMessage());
            // The correlation state is null because AfterReceiveReply needs nothing from the
            // request.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            MessageBuffer buffer = reply.CreateBufferedCopy(int.MaxValue);
            reply = buffer.CreateMessage();
            logger.Info("Odpowiedź: {0}", buffer.CreateMessage());
        }
    }
}
