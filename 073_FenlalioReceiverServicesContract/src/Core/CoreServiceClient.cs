/*
 * Exposes each ICoreService operation as a client-side call that forwards the request message to
 * the service object behind the channel from ServiceClientBase, wrapped in hooks on that channel.
 * Every operation runs one sequence: BeforeRequest with an operation name and the request, then
 * the call on Channel.Service, then OnError with the caught exception if anything in the try block
 * throws, and AfterRequest in every case. The abstract class holds all operations as virtual
 * methods. The concrete subclass only repeats the five constructor shapes so callers have a type
 * they can instantiate.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
    /// <summary>
    /// Implements ICoreService as well as deriving from ServiceClientBase&lt;ICoreService&gt;, so
    /// an instance can be passed anywhere the service contract is expected and callers code against
    /// the contract alone.
    /// </summary>
    public abstract class CoreServiceClientGenerated : ServiceClientBase<ICoreService>, ICoreService
    {
        /// <summary>
        /// Each constructor passes its arguments unchanged to the matching ServiceClientBase
        /// constructor; this one implicitly calls the parameterless base constructor.
        /// </summary>
        public CoreServiceClientGenerated()
        {
        }

        public CoreServiceClientGenerated(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public CoreServiceClientGenerated(EndpointAddress address)
            : base(address)
        {
        }

        public CoreServiceClientGenerated(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        {
        }

        public CoreServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding)
        {
        }

        public virtual InitProposalEditModelResponseMessage InitProposalEditModel(InitProposalEditModelRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception it raises is also reported
            // through OnError and is still followed by AfterRequest.
            try
            {
                // One identical name string goes to all three hooks of this method, built as
                // FenlalioReceiver.Core plus the method name; an operation added on this pattern
                // needs its own name repeated in all three places.
                base.Channel.BeforeRequest("FenlalioReceiver.Core.InitProposalEditModel", request);
                return base.Channel.Service.InitProposalEditModel(request);
            }
            catch(Exception e)
            {
                base.Channel.OnError("FenlalioReceiver.Core.InitProposalEditModel", request, e);
                // A bare throw rethrows the original exception with its stack trace intact, so
                // OnError only observes the failure and cannot substitute a result; if OnError
                // itself throws, that new exception propagates instead and AfterRequest still
                // runs.
                throw;
            }
            finally
            {
                // Runs after a normal return as well as after a failure, so a failed call produces
                // BeforeRequest, OnError, AfterRequest in that order, and a successful one
                // BeforeRequest, AfterRequest.
                base.Channel.AfterRequest("FenlalioReceiver.Core.InitProposalEditModel", request);
            }
        }
        
        /// <summary>
        /// Same shape as InitProposalEditModel; only the operation name, the request and response
        /// types and the forwarded service method differ.
        /// </summary>
        public virtual SubmitCountryXMLResponseMessage SubmitCountryXML(SubmitCountryXMLRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("FenlalioReceiver.Core.SubmitCountryXML", request);
                return base.Channel.Service.SubmitCountryXML(request);
            }
            catch(Exception e)
            {
                base.Channel.OnError("FenlalioReceiver.Core.SubmitCountryXML", request, e);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("FenlalioReceiver.Core.SubmitCountryXML", request);
            }
        }
        
        public virtual SubmitProcedureRulesResponseMessage SubmitProcedureRules(SubmitProcedureRulesRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("FenlalioReceiver.Core.SubmitProcedureRules", request);
                return base.Channel.Service.SubmitProcedureRules(request);
            }
            catch(Exception e)
            {
                base.Channel.OnError("FenlalioReceiver.Core.SubmitProcedureRules", request, e);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("FenlalioReceiver.Core.SubmitProcedureRules", request);
            }
        }
        
        /// <summary>
        /// The response from Channel.Service is returned without any check or conversion, so
        /// whatever the service yields, including null, reaches the caller unchanged.
        /// </summary>
        public virtual SerializeRuleResponseMessage SerializeRule(SerializeRuleRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("FenlalioReceiver.Core.SerializeRule", request);
                return base.Channel.Service.SerializeRule(request);
            }
            catch(Exception e)
            {
                base.Channel.OnError("FenlalioReceiver.Core.SerializeRule", request, e);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("FenlalioReceiver.Core.SerializeRule", request);
            }
        }
        
        /// <summary>
        /// The operation name here follows the same FenlalioReceiver.Core prefix rule as the
        /// shorter operations, however long the method name is.
        /// </summary>
        public virtual InitFenlalioReceiverReceiptTimeStampInformationDisplayModelResponseMessage InitFenlalioReceiverReceiptTimeStampInformationDisplayModel(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("FenlalioReceiver.Core.InitFenlalioReceiverReceiptTimeStampInformationDisplayModel", request);
                return base.Channel.Service.InitFenlalioReceiverReceiptTimeStampInformationDisplayModel(request);
            }
            catch(Exception e)
            {
                base.Channel.OnError("FenlalioReceiver.Core.InitFenlalioReceiverReceiptTimeStampInformationDisplayModel", request, e);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("FenlalioReceiver.Core.InitFenlalioReceiverReceiptTimeStampInformationDisplayModel", request);
            }
        }
        
        public virtual InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("FenlalioReceiver.Core.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel", request);
                return base.Channel.Service.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel(request);
            }
            catch(Exception e)
            {
                base.Channel.OnError("FenlalioReceiver.Core.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel", request, e);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("FenlalioReceiver.Core.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel", request);
            }
        }
        
        /// <summary>
        /// The request object is passed by reference to the hooks and to the service call alike, so
        /// any change a hook makes to it in BeforeRequest is seen by the service call.
        /// </summary>
        public virtual SubmitFenlalioEnvelopeResponseMessage SubmitFenlalioEnvelope(SubmitFenlalioEnvelopeRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("FenlalioReceiver.Core.SubmitFenlalioEnvelope", request);
                return base.Channel.Service.SubmitFenlalioEnvelope(request);
            }
            catch(Exception e)
            {
                base.Channel.OnError("FenlalioReceiver.Core.SubmitFenlalioEnvelope", request, e);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("FenlalioReceiver.Core.SubmitFenlalioEnvelope", request);
            }
        }

        /// <summary>
        /// Last operation of the contract in this class; like the others it is virtual, so a
        /// subclass can change its behaviour without touching the hook sequence of the remaining
        /// operations.
        /// </summary>
        public virtual InitFenlalioReceiverReceiptGeneralInfoDisplayModelResponseMessage InitFenlalioReceiverReceiptGeneralInfoDisplayModel(InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("FenlalioReceiver.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModel", request);
                return base.Channel.Service.InitFenlalioReceiverReceiptGeneralInfoDisplayModel(request);
            }
            catch(Exception e)
            {
                base.Channel.OnError("FenlalioReceiver.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModel", request, e);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("FenlalioReceiver.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModel", request);
            }
        }
    }
    
    /// <summary>
    /// Adds no behaviour of its own and only forwards each of the five constructor shapes to the
    /// abstract base, so the virtual operations can be overridden here or in a further subclass
    /// without editing the base class.
    /// </summary>
    public class CoreServiceClient : CoreServiceClientGenerated
    {
        public CoreServiceClient()
        {
        }

        public CoreServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public CoreServiceClient(EndpointAddress address)
            : base(address)
        {
        }

        public CoreServiceClient(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        {
        }

        public CoreServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding)
        {
        }
    }
}
