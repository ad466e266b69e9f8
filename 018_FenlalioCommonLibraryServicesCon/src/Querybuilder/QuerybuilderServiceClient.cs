/*
 * Client-side proxy for the query-builder service. Each of the four operations forwards its
 * request message to Channel.Service and wraps that call with three hooks on Channel, all given
 * the same operation name string. The abstract class holds the constructors and forwarding
 * methods, and the concrete subclass only repeats the five constructors so it can be instantiated.
 * Every operation calls BeforeRequest, then the service, then OnError only if an exception was
 * thrown, and finally AfterRequest whether or not the call succeeded.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder {
    /// <summary>
    /// The operations are virtual, so a subclass can replace a single operation and keep the rest.
    /// </summary>
    public abstract class QuerybuilderServiceClientGenerated : ServiceClientBase<IQuerybuilderService>, IQuerybuilderService, IService {

        /// <summary>
        /// All five constructors pass their arguments unchanged to ServiceClientBase; no state is
        /// set up here.
        /// </summary>
        public QuerybuilderServiceClientGenerated() : base() {
        }

        public QuerybuilderServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName) {
        }

        public QuerybuilderServiceClientGenerated(EndpointAddress address) : base(address) {
        }

        public QuerybuilderServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address) {
        }

        public QuerybuilderServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) {
        }

        public virtual InitQueryFolderEditModelResponseMessage InitQueryFolderEditModel(InitQueryFolderEditModelRequestMessage request) {
            // BeforeRequest is inside the try, so an exception it throws also reaches OnError and
            // AfterRequest.
            try {
                this.Channel.BeforeRequest("CommonLibrary.Querybuilder.InitQueryFolderEditModel", request);
                return this.Channel.Service.InitQueryFolderEditModel(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("CommonLibrary.Querybuilder.InitQueryFolderEditModel", request, ex);
                // A bare throw rethrows the original exception with its stack trace, so the caller
                // sees the same failure after OnError has run.
                throw;
            }
            finally {
                // The finally block runs after the return value is computed or after the catch
                // block, so AfterRequest runs exactly once per call on both paths.
                this.Channel.AfterRequest("CommonLibrary.Querybuilder.InitQueryFolderEditModel", request);
            }
        }

        /// <summary>
        /// Same wrapping as InitQueryFolderEditModel. A new operation must use one matching name
        /// literal in all three hooks.
        /// </summary>
        public virtual InitQueryBuilderSampleModelResponseMessage InitQueryBuilderSampleModel(InitQueryBuilderSampleModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("CommonLibrary.Querybuilder.InitQueryBuilderSampleModel", request);
                return this.Channel.Service.InitQueryBuilderSampleModel(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("CommonLibrary.Querybuilder.InitQueryBuilderSampleModel", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("CommonLibrary.Querybuilder.InitQueryBuilderSampleModel", request);
            }
        }

        public virtual InitQueryBuilderColumnSelectModelResponseMessage InitQueryBuilderColumnSelectModel(InitQueryBuilderColumnSelectModelRequestMessage request) {
            try {
                this.Channel.BeforeRequest("CommonLibrary.Querybuilder.InitQueryBuilderColumnSelectModel", request);
                return this.Channel.Service.InitQueryBuilderColumnSelectModel(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("CommonLibrary.Querybuilder.InitQueryBuilderColumnSelectModel", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("CommonLibrary.Querybuilder.InitQueryBuilderColumnSelectModel", request);
            }
        }

        /// <summary>
        /// Same wrapping, with ExecuteQuery as the operation name.
        /// </summary>
        public virtual ExecuteQueryResponseMessage ExecuteQuery(ExecuteQueryRequestMessage request) {
            try {
                this.Channel.BeforeRequest("CommonLibrary.Querybuilder.ExecuteQuery", request);
                return this.Channel.Service.ExecuteQuery(request);
            }
            catch (Exception ex) {
                this.Channel.OnError("CommonLibrary.Querybuilder.ExecuteQuery", request, ex);
                throw;
            }
            finally {
                this.Channel.AfterRequest("CommonLibrary.Querybuilder.ExecuteQuery", request);
            }
        }
    }

    /// <summary>
    /// Adds no behaviour of its own and only exposes the inherited constructors.
    /// </summary>
    public class QuerybuilderServiceClient : QuerybuilderServiceClientGenerated {

        public QuerybuilderServiceClient() : base() {
        }

        public QuerybuilderServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }

        public QuerybuilderServiceClient(EndpointAddress address) : base(address) {
        }

        public QuerybuilderServiceClient(string endpointName, EndpointAddress address) : base(endpointName, address) {
        }

        public QuerybuilderServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding) {
        }
    }
}
