/*
 * Serves the InitInAdminModeSelectorModel operation: the public method routes the request through
 * the base Execute into the implementation method. That method opens a RepositoryContext and
 * builds the business transaction from request.Info. It then maps the request into the
 * transaction's input through AdministrationServiceAdapter, runs the transaction and maps its
 * output back. Finally it disposes the transaction and the context in nested finally blocks. The
 * ServiceBehavior settings make one instance serve all calls concurrently, and the class keeps no
 * fields.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Administration
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Administration.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Contracts.Administration;
    
    
    /// <summary>
    /// Implementation class for the AdministrationService service.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract class AdministrationServiceGenerated : Fenlalio.CommonLibrary.SOA.ServiceImplementationBase
    {
        /// <summary>
        /// This public entry point passes the request, with the implementation method as a
        /// delegate, to the base Execute and returns its result. Both methods are virtual, so a
        /// subclass can replace either one.
        /// </summary>
        public virtual InitInAdminModeSelectorModelResponseMessage InitInAdminModeSelectorModel(InitInAdminModeSelectorModelRequestMessage request)
        {
            return base.Execute(request, this.InitInAdminModeSelectorModelImplementation);
        }
        
        /// <summary>
        /// Operation implementing InitInAdminModeSelectorModel.
        /// </summary>
        /// <param name="request">Request for the InitInAdminModeSelectorModel operation.</param>
        /// <returns>Response for the InitInAdminModeSelectorModel operation.</returns>
        protected virtual InitInAdminModeSelectorModelResponseMessage InitInAdminModeSelectorModelImplementation(InitInAdminModeSelectorModelRequestMessage request)
        {
            InitInAdminModeSelectorModelResponseMessage response = null;
            // The context is created before the outer try, so the outer finally disposes it
            // whatever happens inside, including a failure while the transaction is being built.
            RepositoryContext repositoryContext = new RepositoryContext();
            try
            {
                InitInAdminModeSelectorModelBusinessTransaction businessTransaction = new InitInAdminModeSelectorModelBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info));
                try
                {
                    // Order matters: Input must be set before Execute, and Output is mapped only
                    // after Execute. If Execute throws, no response is built, and the exception
                    // leaves only after both objects are disposed.
                    businessTransaction.Input = Fenlalio.CommonLibrary.Services.Implementation.Administration.AdministrationServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = Fenlalio.CommonLibrary.Services.Implementation.Administration.AdministrationServiceAdapter.Transform(businessTransaction.Output);
                }
                finally
                {
                    if ((businessTransaction != null))
                    {
                        businessTransaction.Dispose();
                    }
                }
            }
            finally
            {
                if ((repositoryContext != null))
                {
                    repositoryContext.Dispose();
                }
            }
            return response;
        }
    }
}
