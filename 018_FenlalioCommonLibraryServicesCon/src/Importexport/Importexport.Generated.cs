/*
 * Provides the client proxy for the import/export service. An abstract base forwards each of ten
 * operations to base.Channel.Service, and a concrete subclass only repeats its five constructors.
 * Every operation runs the same wrapper: BeforeRequest with a fixed operation key and the request,
 * then the service call, then OnError and a rethrow if anything in the try fails, and AfterRequest
 * in a finally block. Endpoint arguments are passed straight to ServiceClientBase.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;


    // -------------------------------
    // !!!!!!!!!!! CLIENT PROXIES !!!!!!!!!!!!!
    // -------------------------------
    public abstract class ImportexportServiceClientGenerated : ServiceClientBase<IImportexportService>, IImportexportService
    {
        /// <summary>
        /// Relies on ServiceClientBase's parameterless constructor to pick the endpoint.
        /// </summary>
        public ImportexportServiceClientGenerated() {
        }

        /// <summary>
        /// Passes the endpoint configuration name through unchanged.
        /// </summary>
        public ImportexportServiceClientGenerated(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public ImportexportServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
                base(address) {
        }

        public ImportexportServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address) {
        }

        /// <summary>
        /// Passes an explicit address and binding to the base instead of a configuration name.
        /// </summary>
        public ImportexportServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding) {
        }

        
        /// <summary>
        /// BeforeRequest sits inside the try, so a failure there still reaches OnError and then
        /// AfterRequest; AfterRequest runs once per call whether the hook, the service or nothing
        /// fails. All three hooks get the same key string, so changing it in one place but not the
        /// others would split one call across two names. If OnError or AfterRequest throws, that
        /// exception replaces the one in flight.
        /// </summary>
        public virtual ImpExpConfigSaveResponseMessage ImpExpConfigSave(ImpExpConfigSaveRequestMessage request) {
            try {
                base.Channel.BeforeRequest("CommonLibrary.Importexport.ImpExpConfigSave", request);
                return base.Channel.Service.ImpExpConfigSave(request);
            } catch (System.Exception error) {
                base.Channel.OnError("CommonLibrary.Importexport.ImpExpConfigSave", request, error);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the service's failure and not one raised here.
                throw;
            } finally { 
                // Runs after the return value has been computed, so the response reaches the
                // caller only once this hook has finished.
                base.Channel.AfterRequest("CommonLibrary.Importexport.ImpExpConfigSave", request);
            }
        }
        
        
        /// <summary>
        /// Same wrapper as ImpExpConfigSave, keyed as ImpExpConfigSearch.
        /// </summary>
        public virtual ImpExpConfigSearchResponseMessage ImpExpConfigSearch(ImpExpConfigSearchRequestMessage request) {
            try {
                base.Channel.BeforeRequest("CommonLibrary.Importexport.ImpExpConfigSearch", request);
                return base.Channel.Service.ImpExpConfigSearch(request);
            } catch (System.Exception error) {
                base.Channel.OnError("CommonLibrary.Importexport.ImpExpConfigSearch", request, error);
                throw;
            } finally { 
                base.Channel.AfterRequest("CommonLibrary.Importexport.ImpExpConfigSearch", request);
            }
        }
        
        
        /// <summary>
        /// Same before/error/after wrapper, keyed as InitImpExpConfigManagementModel.
        /// </summary>
        public virtual InitImpExpConfigManagementModelResponseMessage InitImpExpConfigManagementModel(InitImpExpConfigManagementModelRequestMessage request) {
            try {
                base.Channel.BeforeRequest("CommonLibrary.Importexport.InitImpExpConfigManagementModel", request);
                return base.Channel.Service.InitImpExpConfigManagementModel(request);
            } catch (System.Exception error) {
                base.Channel.OnError("CommonLibrary.Importexport.InitImpExpConfigManagementModel", request, error);
                throw;
            } finally { 
                base.Channel.AfterRequest("CommonLibrary.Importexport.InitImpExpConfigManagementModel", request);
            }
        }
        
        
        /// <summary>
        /// Same wrapper; the whole service call for the import happens between BeforeRequest and
        /// AfterRequest.
        /// </summary>
        public virtual ImpExpExecuteImportResponseMessage ImpExpExecuteImport(ImpExpExecuteImportRequestMessage request) {
            try {
                base.Channel.BeforeRequest("CommonLibrary.Importexport.ImpExpExecuteImport", request);
                return base.Channel.Service.ImpExpExecuteImport(request);
            } catch (System.Exception error) {
                base.Channel.OnError("CommonLibrary.Importexport.ImpExpExecuteImport", request, error);
                throw;
            } finally { 
                base.Channel.AfterRequest("CommonLibrary.Importexport.ImpExpExecuteImport", request);
            }
        }
        
        
        /// <summary>
        /// Same wrapper as the import call, under the ImpExpExecuteExport key.
        /// </summary>
        public virtual ImpExpExecuteExportResponseMessage ImpExpExecuteExport(ImpExpExecuteExportRequestMessage request) {
            try {
                base.Channel.BeforeRequest("CommonLibrary.Importexport.ImpExpExecuteExport", request);
                return base.Channel.Service.ImpExpExecuteExport(request);
            } catch (System.Exception error) {
                base.Channel.OnError("CommonLibrary.Importexport.ImpExpExecuteExport", request, error);
                throw;
            } finally { 
                base.Channel.AfterRequest("CommonLibrary.Importexport.ImpExpExecuteExport", request);
            }
        }
        
        
        /// <summary>
        /// Same wrapper; sends InitImpExpConfigDisplayModelRequestMessage and returns the matching
        /// response type.
        /// </summary>
        public virtual InitImpExpConfigDisplayModelResponseMessage InitImpExpConfigDisplayModel(InitImpExpConfigDisplayModelRequestMessage request) {
            try {
                base.Channel.BeforeRequest("CommonLibrary.Importexport.InitImpExpConfigDisplayModel", request);
                return base.Channel.Service.InitImpExpConfigDisplayModel(request);
            } catch (System.Exception error) {
                base.Channel.OnError("CommonLibrary.Importexport.InitImpExpConfigDisplayModel", request, error);
                throw;
            } finally { 
                base.Channel.AfterRequest("CommonLibrary.Importexport.InitImpExpConfigDisplayModel", request);
            }
        }
        
        
        /// <summary>
        /// Same wrapper, keyed as InitImpExpConfigManagementBulkActionModel.
        /// </summary>
        public virtual InitImpExpConfigManagementBulkActionModelResponseMessage InitImpExpConfigManagementBulkActionModel(InitImpExpConfigManagementBulkActionModelRequestMessage request) {
            try {
                base.Channel.BeforeRequest("CommonLibrary.Importexport.InitImpExpConfigManagementBulkActionModel", request);
                return base.Channel.Service.InitImpExpConfigManagementBulkActionModel(request);
            } catch (System.Exception error) {
                base.Channel.OnError("CommonLibrary.Importexport.InitImpExpConfigManagementBulkActionModel", request, error);
                throw;
            } finally { 
                base.Channel.AfterRequest("CommonLibrary.Importexport.InitImpExpConfigManagementBulkActionModel", request);
            }
        }
        
        
        /// <summary>
        /// Same wrapper, keyed as InitImpExpExecuteModel.
        /// </summary>
        public virtual InitImpExpExecuteModelResponseMessage InitImpExpExecuteModel(InitImpExpExecuteModelRequestMessage request) {
            try {
                base.Channel.BeforeRequest("CommonLibrary.Importexport.InitImpExpExecuteModel", request);
                return base.Channel.Service.InitImpExpExecuteModel(request);
            } catch (System.Exception error) {
                base.Channel.OnError("CommonLibrary.Importexport.InitImpExpExecuteModel", request, error);
                throw;
            } finally { 
                base.Channel.AfterRequest("CommonLibrary.Importexport.InitImpExpExecuteModel", request);
            }
        }
        
        
        /// <summary>
        /// Same wrapper; returns the five-part edit model response.
        /// </summary>
        public virtual InitImpExpConfigEditModelResponseMessage InitImpExpConfigEditModel(InitImpExpConfigEditModelRequestMessage request) {
            try {
                base.Channel.BeforeRequest("CommonLibrary.Importexport.InitImpExpConfigEditModel", request);
                return base.Channel.Service.InitImpExpConfigEditModel(request);
            } catch (System.Exception error) {
                base.Channel.OnError("CommonLibrary.Importexport.InitImpExpConfigEditModel", request, error);
                throw;
            } finally { 
                base.Channel.AfterRequest("CommonLibrary.Importexport.InitImpExpConfigEditModel", request);
            }
        }
        
        
        /// <summary>
        /// Same wrapper, keyed as CUDImpExpConfig.
        /// </summary>
        public virtual CUDImpExpConfigResponseMessage CUDImpExpConfig(CUDImpExpConfigRequestMessage request) {
            try {
                base.Channel.BeforeRequest("CommonLibrary.Importexport.CUDImpExpConfig", request);
                return base.Channel.Service.CUDImpExpConfig(request);
            } catch (System.Exception error) {
                base.Channel.OnError("CommonLibrary.Importexport.CUDImpExpConfig", request, error);
                throw;
            } finally { 
                base.Channel.AfterRequest("CommonLibrary.Importexport.CUDImpExpConfig", request);
            }
        }

        
    }

    /// <summary>
    /// Concrete proxy that callers can create; overriding a virtual operation here changes its
    /// behaviour without touching the generated base.
    /// </summary>
    public class ImportexportServiceClient : ImportexportServiceClientGenerated {
        public ImportexportServiceClient() {
        }

        /// <summary>
        /// Each constructor passes its arguments straight to the matching base constructor.
        /// </summary>
        public ImportexportServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public ImportexportServiceClient(System.ServiceModel.EndpointAddress address) :
                base(address) {
        }

        public ImportexportServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) :
                base(endpointName, address) {
        }

        public ImportexportServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
                base(address, binding) {
        }
    }
   
}
