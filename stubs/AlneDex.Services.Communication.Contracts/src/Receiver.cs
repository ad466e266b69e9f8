// Stand-in for the AlneDex Communication receiver service contract, client and adapter that the
// dispatcher agents (parts 017, 021) use to deliver an outbox item to another node: the adapter
// builds the envelope from the outbox item with the common communications adapter; the service of
// the other nodes is not available here, so DeliverMessage throws EndpointNotFoundException, as a
// WCF client does when its service is down. Only the members this project calls.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Communication.Contracts
{
    /// <summary>What is delivered to a node: sender, recipients and content of an outbox item.</summary>
    public class ReceiverEnvelopeDataContract
    {
        public CommunicationAddressDataContract Sender { get; set; }
        public CustomListDataContract<CommunicationAddressDataContract> Recipients { get; set; }
        public OutboxItemContentDataContract Content { get; set; }
    }

    public class DeliverMessageRequestMessage : RequestMessageDataContract
    {
        public DeliverMessageRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public ReceiverEnvelopeDataContract Envelope { get; set; }
        public AcknowledgeTypeDataContract AcknowledgeType { get; set; }
        public bool IsAsyncDelivery { get; set; }
    }

    public class DeliverMessageResponseMessage : ResponseMessageDataContract
    {
        public AcknowledgeTypeDataContract AcknowledgeInfo { get; set; }
    }

    /// <summary>Client of the receiver service of the node behind the named endpoint.</summary>
    public class ReceiverServiceClient : IDisposable
    {
        private readonly string _endpointConfigurationName;

        public ReceiverServiceClient(string endpointConfigurationName)
        {
            _endpointConfigurationName = endpointConfigurationName;
        }

        public DeliverMessageResponseMessage DeliverMessage(DeliverMessageRequestMessage request)
        {
            throw new EndpointNotFoundException("The AlneDex Communication receiver service is not available in this deployment (endpoint " + _endpointConfigurationName + ", DeliverMessage).");
        }

        public void Dispose()
        {
        }
    }

    public static class ReceiverServiceAdapter
    {
        /// <summary>The envelope of an outbox item addressed to all its recipients.</summary>
        public static ReceiverEnvelopeDataContract Transform(OutboxItem item)
        {
            return Transform(item, item.Recipients);
        }

        /// <summary>The envelope of an outbox item addressed to the given recipients.</summary>
        public static ReceiverEnvelopeDataContract Transform(OutboxItem item, IEnumerable<CommunicationAddress> recipients)
        {
            ReceiverEnvelopeDataContract envelope = new ReceiverEnvelopeDataContract();
            if (item.Sender != null)
            {
                envelope.Sender = CommunicationsServiceAdapter.Transform(item.Sender);
            }
            envelope.Recipients = new CustomListDataContract<CommunicationAddressDataContract>();
            if (recipients != null)
            {
                foreach (CommunicationAddress recipient in recipients)
                {
                    envelope.Recipients.Add(CommunicationsServiceAdapter.Transform(recipient));
                }
            }
            envelope.Content = CommunicationsServiceAdapter.TransformToContentAttributeGroup(item);
            return envelope;
        }
    }
}
