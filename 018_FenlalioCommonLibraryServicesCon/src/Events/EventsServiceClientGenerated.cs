/*
 * Client-side proxy for the events service. Each operation runs the channel call between a
 * BeforeRequest and an AfterRequest hook, and reports any exception through OnError before
 * rethrowing it. The abstract class holds all of this wrapping logic. The concrete
 * EventsServiceClient only forwards the same five constructor forms to it, so callers create
 * EventsServiceClient rather than the abstract type.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
	/// <summary>
	/// Implements IEventsService itself, so the client can be passed wherever the service interface
	/// is expected. The operations are virtual, so a subclass can override a single one and keep
	/// the other.
	/// </summary>
	public abstract class EventsServiceClientGenerated : ServiceClientBase<IEventsService>, IEventsService
	{
			
		public EventsServiceClientGenerated() { }
        public EventsServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public EventsServiceClientGenerated(EndpointAddress address) : base(address) { }
		public EventsServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address) { }
		public EventsServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }
		
			
		/// <summary>
		/// All three hooks receive the same operation name string, so keep the three copies
		/// identical when editing. The cast is an upcast, because the request type derives from
		/// RequestMessageDataContract.
		/// </summary>
		public virtual ProcessReceiptEventResponseMessage ProcessReceiptEvent(ProcessReceiptEventRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Events.ProcessReceiptEvent", (RequestMessageDataContract)request);
                return Channel.Service.ProcessReceiptEvent(request);
            }
            catch (Exception ex)
            {
                // OnError sees the exception first. The bare throw then rethrows the original
                // exception with its stack trace intact.
                Channel.OnError("CommonLibrary.Events.ProcessReceiptEvent", (RequestMessageDataContract)request, ex);
                throw;
            }
            finally
            {
				// Runs after a successful call and after a failed one alike; when the call threw,
				// it runs after OnError.
				Channel.AfterRequest("CommonLibrary.Events.ProcessReceiptEvent", (RequestMessageDataContract)request);
            }
        }
			
		/// <summary>
		/// Same wrapping as ProcessReceiptEvent, with the generic operation's name passed to all
		/// three hooks.
		/// </summary>
		public virtual ProcessGenericReceiptEventResponseMessage ProcessGenericReceiptEvent(ProcessGenericReceiptEventRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Events.ProcessGenericReceiptEvent", (RequestMessageDataContract)request);
                return Channel.Service.ProcessGenericReceiptEvent(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("CommonLibrary.Events.ProcessGenericReceiptEvent", (RequestMessageDataContract)request, ex);
                throw;
            }
            finally
            {
				Channel.AfterRequest("CommonLibrary.Events.ProcessGenericReceiptEvent", (RequestMessageDataContract)request);
            }
        }
	}
	
	public class EventsServiceClient : EventsServiceClientGenerated
	{
		public EventsServiceClient() { }
		public EventsServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public EventsServiceClient(EndpointAddress address) : base(address) { }
		public EventsServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address) { }
		public EventsServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) { }
	}
}
