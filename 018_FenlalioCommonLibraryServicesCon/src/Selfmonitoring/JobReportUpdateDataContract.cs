/*
 * Publishes JobReportUpdateDataContractGenerated under the contract name JobReportUpdate. It also
 * declares SelfmonitoringServiceClientGenerated, an abstract client that implements
 * ISelfmonitoringService by forwarding each of the eight operations it defines to Channel.Service.
 * Every operation follows one sequence: Channel.BeforeRequest with an operation key and the
 * request, then the service call, then Channel.OnError and a rethrow if anything in the try block
 * throws, and Channel.AfterRequest in every case. All three hooks receive the same key literal,
 * formed as CommonLibrary.Selfmonitoring plus the operation name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
    [Serializable()]
    [DataContract(Name="JobReportUpdate", 
					Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
    public class JobReportUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated.JobReportUpdateDataContractGenerated
    {
    }

    /// <summary>
    /// Abstract, so a concrete subclass is needed. It derives from ServiceClientBase, which gives
    /// it Channel, and implements ISelfmonitoringService so it can stand wherever that interface is
    /// expected.
    /// </summary>
    public abstract class SelfmonitoringServiceClientGenerated : ServiceClientBase<ISelfmonitoringService>, ISelfmonitoringService
    {

        public SelfmonitoringServiceClientGenerated()
        {
        }
        /// <summary>
        /// This constructor and the ones below pass their arguments unchanged to the matching
        /// ServiceClientBase constructor, which handles the endpoint name, address or binding.
        /// </summary>
        public SelfmonitoringServiceClientGenerated(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }
        public SelfmonitoringServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
            base(address)
        {
        }
        public SelfmonitoringServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
            base(endpointName, address)
        {
        }
        public SelfmonitoringServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
            base(address, binding)
        {
        }

        #region Fenlalio.CommonLibrary.Organization.Application.Selfmonitoring.JobReportGetAll, Fenlalio.CommonLibrary
        /// <summary>
        /// Virtual, so a subclass can override one operation without touching the others; every
        /// method below repeats this body.
        /// </summary>
        public virtual JobReportGetAllResponseMessage JobReportGetAll(JobReportGetAllRequestMessage request)
        {
            // BeforeRequest sits inside the try, so if it throws, OnError and AfterRequest still
            // run.
            try
            {
                Channel.BeforeRequest("CommonLibrary.Selfmonitoring.JobReportGetAll", request);
                // The returned message is computed before the finally block runs, so AfterRequest
                // runs before the caller receives it.
                return Channel.Service.JobReportGetAll(request);
            }
            catch (System.Exception ex)
            {
                // OnError sees the exception first, and the bare throw then rethrows it with its
                // original stack trace, so the failure still reaches the caller. If OnError itself
                // throws, that exception replaces the original one.
                Channel.OnError("CommonLibrary.Selfmonitoring.JobReportGetAll", request, ex);
                throw;
            }
            finally
            {
                // Runs on both paths, after OnError when the call fails, so each BeforeRequest
                // call is followed by an AfterRequest call with the same key.
                Channel.AfterRequest("CommonLibrary.Selfmonitoring.JobReportGetAll", request);
            }
        }
        #endregion
        #region Fenlalio.CommonLibrary.Organization.Application.Selfmonitoring.JobControllerPerformAction, Fenlalio.CommonLibrary
        public virtual JobControllerPerformActionResponseMessage JobControllerPerformAction(JobControllerPerformActionRequestMessage request)
        {
            try
            {
                // Same sequence as JobReportGetAll; only the key literal, the message types and
                // the service method differ, and the key is the same literal in all three hooks.
                Channel.BeforeRequest("CommonLibrary.Selfmonitoring.JobControllerPerformAction", request);
                return Channel.Service.JobControllerPerformAction(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("CommonLibrary.Selfmonitoring.JobControllerPerformAction", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Selfmonitoring.JobControllerPerformAction", request);
            }
        }
        #endregion
        #region Fenlalio.CommonLibrary.Organization.Application.Selfmonitoring.JobLogCreateNewEntry, Fenlalio.CommonLibrary
        public virtual JobLogCreateNewEntryResponseMessage JobLogCreateNewEntry(JobLogCreateNewEntryRequestMessage request)
        {
            try
            {
                // An operation added here needs its own key literal, repeated in BeforeRequest,
                // OnError and AfterRequest.
                Channel.BeforeRequest("CommonLibrary.Selfmonitoring.JobLogCreateNewEntry", request);
                return Channel.Service.JobLogCreateNewEntry(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("CommonLibrary.Selfmonitoring.JobLogCreateNewEntry", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Selfmonitoring.JobLogCreateNewEntry", request);
            }
        }
        #endregion
        #region Fenlalio.CommonLibrary.Organization.Application.Selfmonitoring.JobReportGetById, Fenlalio.CommonLibrary
        public virtual JobReportGetByIdResponseMessage JobReportGetById(JobReportGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Selfmonitoring.JobReportGetById", request);
                return Channel.Service.JobReportGetById(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("CommonLibrary.Selfmonitoring.JobReportGetById", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Selfmonitoring.JobReportGetById", request);
            }
        }
        #endregion
        #region Fenlalio.CommonLibrary.Organization.Application.Selfmonitoring.JobReportGetByNameAndHost, Fenlalio.CommonLibrary
        public virtual JobReportGetByNameAndHostResponseMessage JobReportGetByNameAndHost(JobReportGetByNameAndHostRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Selfmonitoring.JobReportGetByNameAndHost", request);
                return Channel.Service.JobReportGetByNameAndHost(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("CommonLibrary.Selfmonitoring.JobReportGetByNameAndHost", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Selfmonitoring.JobReportGetByNameAndHost", request);
            }
        }
        #endregion
        #region Fenlalio.CommonLibrary.Organization.Application.Selfmonitoring.JobReportSearchQuery, Fenlalio.CommonLibrary
        public virtual JobReportSearchQueryResponseMessage JobReportSearchQuery(JobReportSearchQueryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Selfmonitoring.JobReportSearchQuery", request);
                // Takes JobReportSearchQueryRequestMessage and returns console rows in
                // JobReportSearchQueryResponseMessage.
                return Channel.Service.JobReportSearchQuery(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("CommonLibrary.Selfmonitoring.JobReportSearchQuery", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Selfmonitoring.JobReportSearchQuery", request);
            }
        }
        #endregion
        #region Fenlalio.CommonLibrary.Organization.Application.Selfmonitoring.JobLogSearchQuery, Fenlalio.CommonLibrary
        public virtual JobLogSearchQueryResponseMessage JobLogSearchQuery(JobLogSearchQueryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Selfmonitoring.JobLogSearchQuery", request);
                return Channel.Service.JobLogSearchQuery(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("CommonLibrary.Selfmonitoring.JobLogSearchQuery", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Selfmonitoring.JobLogSearchQuery", request);
            }
        }
        #endregion
        #region Fenlalio.CommonLibrary.Organization.Application.Selfmonitoring.JobReportSearch4MVCMAN, Fenlalio.CommonLibrary
        public virtual JobReportSearch4MVCMANResponseMessage JobReportSearch4MVCMAN(JobReportSearch4MVCMANRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("CommonLibrary.Selfmonitoring.JobReportSearch4MVCMAN", request);
                // Differs from JobReportSearchQuery in its parameters, which carry text, date and
                // event filters, and in returning result set rows rather than console rows.
                return Channel.Service.JobReportSearch4MVCMAN(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("CommonLibrary.Selfmonitoring.JobReportSearch4MVCMAN", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CommonLibrary.Selfmonitoring.JobReportSearch4MVCMAN", request);
            }
        }
        #endregion
    }
}
