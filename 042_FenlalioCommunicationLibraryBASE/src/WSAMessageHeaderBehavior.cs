using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Fenlalio.Communication.Library.BASEDispatcherAgent
{
    /// <summary>
    /// Adds the WS-Addressing headers the BASE service expects to each request sent through the
    /// endpoint: MessageID (the given message GUID, so the recorded message and the sent request share
    /// one id), Action (the operation name), To (the endpoint address) and an anonymous ReplyTo.
    /// </summary>
    public class WSAMessageHeaderBehavior : IEndpointBehavior, IClientMessageInspector
    {
        private const string AddressingNamespace = "http://www.w3.org/2005/08/addressing";
        private const string AnonymousAddress = "http://www.w3.org/2005/08/addressing/anonymous";

        private readonly Guid _messageGuid;
        private readonly string _operation;

        public WSAMessageHeaderBehavior(Guid messageGuid, string operation)
        {
            _messageGuid = messageGuid;
            _operation = operation;
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            request.Headers.Add(MessageHeader.CreateHeader("MessageID", AddressingNamespace, "urn:uuid:" + _messageGuid.ToString()));
            request.Headers.Add(MessageHeader.CreateHeader("Action", AddressingNamespace, _operation));
            request.Headers.Add(MessageHeader.CreateHeader("To", AddressingNamespace, channel.RemoteAddress.Uri.AbsoluteUri));
            request.Headers.Add(MessageHeader.CreateHeader("ReplyTo", AddressingNamespace, new ReplyToHeader() { Address = AnonymousAddress }));
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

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
    }
}
