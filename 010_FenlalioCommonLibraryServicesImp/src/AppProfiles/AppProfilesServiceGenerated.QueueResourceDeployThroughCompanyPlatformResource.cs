/*
 * Turns app-profile service requests into business transaction runs and turns the results back
 * into response messages. Each public operation passes its request and the matching Implementation
 * method to the inherited generic Execute helper. Each Implementation opens a RepositoryContext
 * and, inside it, creates the business transaction from ApplicationInfo, SessionInfo and
 * ProcessInfo, all built from the same request.Info. It then sets Input from
 * AppProfilesServiceAdapter.Transform(request), calls Execute, and converts Output back through
 * the adapter. Some operations move these three steps into a separate Execution method, so a
 * subclass can change them without taking over the context and transaction lifetime.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;


    
    public abstract partial class AppProfilesServiceGenerated : Fenlalio.CommonLibrary.SOA.ServiceImplementationBase
    {
        /// <summary>
        /// Runs the page configuration deactivation with the steps written inline, in the same
        /// order as the split operations: set Input, Execute, then read Output. The transaction is
        /// disposed before the context because its using block is nested inside the context's.
        /// </summary>
        protected virtual PageConfigurationDeactivateResponseMessage PageConfigurationDeactivateImplementation(PageConfigurationDeactivateRequestMessage request)
        {
            // Stays null only until the adapter's result is assigned. If Execute or Transform
            // throws, nothing is returned and the exception leaves through both using blocks.
            PageConfigurationDeactivateResponseMessage result = null;
            // The context is opened before the transaction and disposed after it, so its lifetime
            // fully brackets the transaction's work.
            using (RepositoryContext context = new RepositoryContext())
            {
                // All three info objects read request.Info, so a null request fails here with a
                // NullReferenceException, before any transaction work starts.
                using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationDeactivateBusinessTransaction trans = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationDeactivateBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    // Input must be assigned before Execute runs. The adapter maps the service
                    // request message to the transaction's input type.
                    trans.Input = AppProfilesServiceAdapter.Transform(request);
                    trans.Execute();
                    // Output is read only after Execute has returned, and is mapped back into the
                    // response message type.
                    result = AppProfilesServiceAdapter.Transform(trans.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// The public entry point does no work of its own. It hands the request and the
        /// Implementation method group to Execute, which is typed on this operation's request and
        /// response messages.
        /// </summary>
        public virtual QueueResourceDeployResponseMessage QueueResourceDeploy(QueueResourceDeployRequestMessage request)
        {
            return Execute<QueueResourceDeployRequestMessage,QueueResourceDeployResponseMessage>(request, QueueResourceDeployImplementation);
        }
        
        /// <summary>
        /// Builds the context and the transaction, then leaves the transaction steps to
        /// QueueResourceDeployExecution. An override of that method keeps this creation and
        /// disposal order.
        /// </summary>
        protected virtual QueueResourceDeployResponseMessage QueueResourceDeployImplementation(QueueResourceDeployRequestMessage request)
        {
            QueueResourceDeployResponseMessage result = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.QueueResourceDeployBusinessTransaction trans = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.QueueResourceDeployBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    // The Execution call sits inside both using blocks, so the transaction is
                    // still live while Execution works on it and is disposed only after Execution
                    // returns.
                    result = QueueResourceDeployExecution(request, trans);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Gets a transaction that the caller has already built and that the caller owns and
        /// disposes, so this method must not dispose it. The steps run in a fixed order: map the
        /// request to Input, Execute, then map Output to the response.
        /// </summary>
        protected virtual QueueResourceDeployResponseMessage QueueResourceDeployExecution(QueueResourceDeployRequestMessage request, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.QueueResourceDeployBusinessTransaction trans)
        {
            QueueResourceDeployResponseMessage result = null;
            // Input is assigned before Execute because the transaction has no other source of
            // input here.
            trans.Input = AppProfilesServiceAdapter.Transform(request);
            trans.Execute();
            result = AppProfilesServiceAdapter.Transform(trans.Output);
            return result;
        }

        /// <summary>
        /// Entry point for deleting an application user profile. Like the others, it delegates
        /// through Execute to its Implementation method.
        /// </summary>
        public virtual ApplicationUserProfileDeleteResponseMessage ApplicationUserProfileDelete(ApplicationUserProfileDeleteRequestMessage request)
        {
            return Execute<ApplicationUserProfileDeleteRequestMessage,ApplicationUserProfileDeleteResponseMessage>(request, ApplicationUserProfileDeleteImplementation);
        }
        
        /// <summary>
        /// Uses the split pattern: the context and transaction are owned here and the steps are
        /// delegated to ApplicationUserProfileDeleteExecution.
        /// </summary>
        protected virtual ApplicationUserProfileDeleteResponseMessage ApplicationUserProfileDeleteImplementation(ApplicationUserProfileDeleteRequestMessage request)
        {
            ApplicationUserProfileDeleteResponseMessage result = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileDeleteBusinessTransaction trans = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileDeleteBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    // The result is captured inside the usings and returned only after the
                    // transaction and the context have both been disposed.
                    result = ApplicationUserProfileDeleteExecution(request, trans);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Overridable steps for the profile delete. The transaction is passed in already
        /// constructed with the request's info objects.
        /// </summary>
        protected virtual ApplicationUserProfileDeleteResponseMessage ApplicationUserProfileDeleteExecution(ApplicationUserProfileDeleteRequestMessage request, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileDeleteBusinessTransaction trans)
        {
            ApplicationUserProfileDeleteResponseMessage result = null;
            trans.Input = AppProfilesServiceAdapter.Transform(request);
            trans.Execute();
            // Converts the transaction output after Execute, which is the same mapping the inline
            // operations use.
            result = AppProfilesServiceAdapter.Transform(trans.Output);
            return result;
        }

        /// <summary>
        /// Entry point for looking up a balance point by company code and name.
        /// </summary>
        public virtual GetBalancePointByCompanyCodeAndNameResponseMessage GetBalancePointByCompanyCodeAndName(GetBalancePointByCompanyCodeAndNameRequestMessage request)
        {
            return Execute<GetBalancePointByCompanyCodeAndNameRequestMessage,GetBalancePointByCompanyCodeAndNameResponseMessage>(request, GetBalancePointByCompanyCodeAndNameImplementation);
        }
        
        /// <summary>
        /// Uses the inline pattern, so overriding the steps means replacing this whole method,
        /// including the context and transaction creation.
        /// </summary>
        protected virtual GetBalancePointByCompanyCodeAndNameResponseMessage GetBalancePointByCompanyCodeAndNameImplementation(GetBalancePointByCompanyCodeAndNameRequestMessage request)
        {
            GetBalancePointByCompanyCodeAndNameResponseMessage result = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetBalancePointByCompanyCodeAndNameBusinessTransaction trans = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetBalancePointByCompanyCodeAndNameBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    // Request-to-Input mapping. The lookup values reach the transaction only
                    // through this adapter call.
                    trans.Input = AppProfilesServiceAdapter.Transform(request);
                    trans.Execute();
                    result = AppProfilesServiceAdapter.Transform(trans.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for the credit queue resource configuration operation, keyed by credit queue
        /// and resource.
        /// </summary>
        public virtual CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage CreditQueueResourceConfigurationByCreditQueueAndResource(CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage request)
        {
            return Execute<CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage,CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage>(request, CreditQueueResourceConfigurationByCreditQueueAndResourceImplementation);
        }
        
        /// <summary>
        /// Inline pattern: it opens a context, builds the transaction from request.Info, then sets
        /// Input, calls Execute and maps Output.
        /// </summary>
        protected virtual CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage CreditQueueResourceConfigurationByCreditQueueAndResourceImplementation(CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage request)
        {
            CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage result = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransaction trans = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    trans.Input = AppProfilesServiceAdapter.Transform(request);
                    trans.Execute();
                    // The response is produced from the transaction Output after Execute, inside
                    // the using blocks, before either object is disposed.
                    result = AppProfilesServiceAdapter.Transform(trans.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for fetching data by company code.
        /// </summary>
        public virtual GetByCompanyCodeResponseMessage GetByCompanyCode(GetByCompanyCodeRequestMessage request)
        {
            return Execute<GetByCompanyCodeRequestMessage,GetByCompanyCodeResponseMessage>(request, GetByCompanyCodeImplementation);
        }
        
        /// <summary>
        /// Same inline sequence. The context is disposed last, after the transaction's using block
        /// ends.
        /// </summary>
        protected virtual GetByCompanyCodeResponseMessage GetByCompanyCodeImplementation(GetByCompanyCodeRequestMessage request)
        {
            GetByCompanyCodeResponseMessage result = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetByCompanyCodeBusinessTransaction trans = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetByCompanyCodeBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    // Input has to be set before Execute on the next line.
                    trans.Input = AppProfilesServiceAdapter.Transform(request);
                    trans.Execute();
                    result = AppProfilesServiceAdapter.Transform(trans.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for reading the service direct invitation configuration for a company code.
        /// </summary>
        public virtual GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage GetServiceDirectInvitationConfigurationByCompanyCode(GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage request)
        {
            return Execute<GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage,GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage>(request, GetServiceDirectInvitationConfigurationByCompanyCodeImplementation);
        }
        
        /// <summary>
        /// Inline pattern. The three info objects are built from the same request.Info as in every
        /// other operation.
        /// </summary>
        protected virtual GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage GetServiceDirectInvitationConfigurationByCompanyCodeImplementation(GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage request)
        {
            GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage result = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransaction trans = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    trans.Input = AppProfilesServiceAdapter.Transform(request);
                    trans.Execute();
                    // Maps the transaction Output back into this operation's response message.
                    result = AppProfilesServiceAdapter.Transform(trans.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for the menu configuration owner operation. It is routed through Execute
        /// like the rest.
        /// </summary>
        public virtual CUDMenuConfigurationOwnerResponseMessage CUDMenuConfigurationOwner(CUDMenuConfigurationOwnerRequestMessage request)
        {
            return Execute<CUDMenuConfigurationOwnerRequestMessage,CUDMenuConfigurationOwnerResponseMessage>(request, CUDMenuConfigurationOwnerImplementation);
        }
        
        /// <summary>
        /// Inline pattern: context, transaction, Input, Execute, Output. Overriding it replaces the
        /// lifetime handling as well as the steps.
        /// </summary>
        protected virtual CUDMenuConfigurationOwnerResponseMessage CUDMenuConfigurationOwnerImplementation(CUDMenuConfigurationOwnerRequestMessage request)
        {
            CUDMenuConfigurationOwnerResponseMessage result = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDMenuConfigurationOwnerBusinessTransaction trans = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDMenuConfigurationOwnerBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    // The adapter overload is chosen by the request message type, so each
                    // operation gets its own mapping.
                    trans.Input = AppProfilesServiceAdapter.Transform(request);
                    trans.Execute();
                    result = AppProfilesServiceAdapter.Transform(trans.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for deactivating a dynamic item parameter.
        /// </summary>
        public virtual DynamicItemParameterDeactivateResponseMessage DynamicItemParameterDeactivate(DynamicItemParameterDeactivateRequestMessage request)
        {
            return Execute<DynamicItemParameterDeactivateRequestMessage,DynamicItemParameterDeactivateResponseMessage>(request, DynamicItemParameterDeactivateImplementation);
        }
        
        /// <summary>
        /// Inline pattern. The result stays null until the Output mapping after Execute succeeds.
        /// </summary>
        protected virtual DynamicItemParameterDeactivateResponseMessage DynamicItemParameterDeactivateImplementation(DynamicItemParameterDeactivateRequestMessage request)
        {
            DynamicItemParameterDeactivateResponseMessage result = null;
            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicItemParameterDeactivateBusinessTransaction trans = new Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicItemParameterDeactivateBusinessTransaction(new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
                {
                    trans.Input = AppProfilesServiceAdapter.Transform(request);
                    trans.Execute();
                    // Output is read after Execute and converted to the response before the
                    // transaction is disposed.
                    result = AppProfilesServiceAdapter.Transform(trans.Output);
                }
            }
            return result;
        }

        /// <summary>
        /// Entry point for the company platform resource operation. It passes the request and
        /// CUDCompanyPlatformResourceImplementation to Execute, in the same way as the other
        /// operations.
        /// </summary>
        public virtual CUDCompanyPlatformResourceResponseMessage CUDCompanyPlatformResource(CUDCompanyPlatformResourceRequestMessage request)
        {
            return Execute<CUDCompanyPlatformResourceRequestMessage,CUDCompanyPlatformResourceResponseMessage>(request, CUDCompanyPlatformResourceImplementation);
        }
    }
}
