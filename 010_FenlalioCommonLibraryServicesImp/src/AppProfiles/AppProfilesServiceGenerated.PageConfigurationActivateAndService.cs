/*
 * Serves app-profile operations by turning each request message into a business transaction input,
 * running that transaction inside a repository context, and turning its output back into a
 * response message. The public PageConfigurationActivate entry hands its implementation method to
 * the base class Execute. Both implementation methods follow the same order: build the transaction
 * from the request's Info, set Input, call Execute, then read Output. AppProfilesService is the
 * concrete class and adds nothing to the generated base.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    /// <summary>
    /// 	Implementation of the operations within the service contract IAppProfilesService.
    /// </summary>
    public abstract partial class AppProfilesServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// 	InitApplicationProfileManagementBulkActionModel implementation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        protected virtual InitApplicationProfileManagementBulkActionModelResponseMessage InitApplicationProfileManagementBulkActionModelImplementation(InitApplicationProfileManagementBulkActionModelRequestMessage request)
        {
            InitApplicationProfileManagementBulkActionModelResponseMessage response = null;
            // The context is opened before the transaction and disposed after it, so it stays open
            // for the whole Execute call.
            using (RepositoryContext context = new RepositoryContext())
            {
                // The same request.Info feeds the application, session and process info objects.
                using (InitApplicationProfileManagementBulkActionModelBusinessTransaction entity = new InitApplicationProfileManagementBulkActionModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    // Input must be set before Execute runs, because Execute works on it.
                    entity.Input = AppProfilesServiceAdapter.Transform(request);
                    entity.Execute();
                    // Output is read only after Execute, and the adapter maps it to the response
                    // message.
                    response = AppProfilesServiceAdapter.Transform(entity.Output);
                }
            }
            // If any step throws, both using blocks still dispose their objects and the exception
            // propagates instead of a response being returned.
            return response;
        }
        /// <summary>
        /// 	PageConfigurationActivate operation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual PageConfigurationActivateResponseMessage PageConfigurationActivate(PageConfigurationActivateRequestMessage request)
        {
            // Execute receives the implementation as a delegate, so overriding
            // PageConfigurationActivateImplementation changes what this call runs.
            return base.Execute(request, PageConfigurationActivateImplementation);
        }
        /// <summary>
        /// 	PageConfigurationActivate implementation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        protected virtual PageConfigurationActivateResponseMessage PageConfigurationActivateImplementation(PageConfigurationActivateRequestMessage request)
        {
            PageConfigurationActivateResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (PageConfigurationActivateBusinessTransaction entity = new PageConfigurationActivateBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    entity.Input = AppProfilesServiceAdapter.Transform(request);
                    // Same sequence as the bulk-action model: the transaction runs on the adapted
                    // request and its Output becomes the response.
                    entity.Execute();
                    response = AppProfilesServiceAdapter.Transform(entity.Output);
                }
            }
            return response;
        }
    }
    /// <summary>
    /// 	Implementation of the operations within the service contract IAppProfilesService.
    /// </summary>
    public class AppProfilesService : AppProfilesServiceGenerated
    {
    }
}
