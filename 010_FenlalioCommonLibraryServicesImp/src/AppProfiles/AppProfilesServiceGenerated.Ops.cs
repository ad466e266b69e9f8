// IAppProfilesService operations that the generated class lacked: each runs its business transaction
// inside a repository context, the adapter mapping request to input and output to response.
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public abstract partial class AppProfilesServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// Entry point for the operation. It passes the request and
        /// ApplicationProfileSearchImplementation as a delegate to Execute and returns whatever
        /// Execute returns. A derived service can override this method because it is virtual.
        /// </summary>
        public virtual ApplicationProfileSearchResponseMessage ApplicationProfileSearch(ApplicationProfileSearchRequestMessage request)
        {
            return this.Execute(request, ApplicationProfileSearchImplementation);
        }

        /// <summary>
        /// The steps run in a fixed order: build the transaction from request.Info, set Input, call
        /// Execute, then read Output. Input is assigned before Execute, so the transaction runs on
        /// the mapped request. Output is read only after Execute has run.
        /// </summary>
        protected virtual ApplicationProfileSearchResponseMessage ApplicationProfileSearchImplementation(ApplicationProfileSearchRequestMessage request)
        {
            // Stays null unless the adapter returns a value. An exception from the transaction or
            // from either Transform leaves the method without reaching the return.
            ApplicationProfileSearchResponseMessage response = null;
            // The context is created before the transaction. Because the usings are nested, it is
            // disposed after the transaction, so it stays open through Execute and through the
            // output mapping.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // request.Info is read three times, to build ApplicationInfo, SessionInfo and
                // ProcessInfo. A null request throws NullReferenceException here, before the
                // transaction exists.
                using (ApplicationProfileSearchBusinessTransaction businessTransaction = new ApplicationProfileSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Hands ApplicationProfileSearchByDescriptionImplementation to Execute, with the same
        /// wrapping as ApplicationProfileSearch.
        /// </summary>
        public virtual ApplicationProfileSearchByDescriptionResponseMessage ApplicationProfileSearchByDescription(ApplicationProfileSearchByDescriptionRequestMessage request)
        {
            return this.Execute(request, ApplicationProfileSearchByDescriptionImplementation);
        }

        /// <summary>
        /// Same sequence as ApplicationProfileSearchImplementation; only the message and
        /// transaction types differ. Overload resolution on those static types picks the adapter
        /// Transform used for the request and the one used for Output.
        /// </summary>
        protected virtual ApplicationProfileSearchByDescriptionResponseMessage ApplicationProfileSearchByDescriptionImplementation(ApplicationProfileSearchByDescriptionRequestMessage request)
        {
            ApplicationProfileSearchByDescriptionResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (ApplicationProfileSearchByDescriptionBusinessTransaction businessTransaction = new ApplicationProfileSearchByDescriptionBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The Output conversion can produce the description result-set contracts
                    // through the adapter's result-set Transform, which copies only Id and
                    // Description.
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Overriding ApplicationUserProfileEditModeGetAllImplementation instead of this method
        /// keeps the Execute wrapping in place.
        /// </summary>
        public virtual ApplicationUserProfileEditModeGetAllResponseMessage ApplicationUserProfileEditModeGetAll(ApplicationUserProfileEditModeGetAllRequestMessage request)
        {
            return this.Execute(request, ApplicationUserProfileEditModeGetAllImplementation);
        }

        /// <summary>
        /// A new RepositoryContext and a new transaction are created on every call, and nothing is
        /// stored in fields, so calls through this method share no state of their own.
        /// </summary>
        protected virtual ApplicationUserProfileEditModeGetAllResponseMessage ApplicationUserProfileEditModeGetAllImplementation(ApplicationUserProfileEditModeGetAllRequestMessage request)
        {
            ApplicationUserProfileEditModeGetAllResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (ApplicationUserProfileEditModeGetAllBusinessTransaction businessTransaction = new ApplicationUserProfileEditModeGetAllBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The request-to-input mapping runs inside both scopes, so an exception from
                    // the adapter still disposes the transaction and then the context.
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Passes the request and its implementation delegate to Execute, which produces the
        /// returned response.
        /// </summary>
        public virtual ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage ApplicationUserProfileGetDefaultByCompanyCode(ApplicationUserProfileGetDefaultByCompanyCodeRequestMessage request)
        {
            return this.Execute(request, ApplicationUserProfileGetDefaultByCompanyCodeImplementation);
        }

        /// <summary>
        /// Follows the common order: context, transaction, Input, Execute, Output. Nothing is
        /// returned early, so the response always comes from the Output mapping.
        /// </summary>
        protected virtual ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage ApplicationUserProfileGetDefaultByCompanyCodeImplementation(ApplicationUserProfileGetDefaultByCompanyCodeRequestMessage request)
        {
            ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction is disposed when this block ends, which is after Output has been
                // converted. Moving the Output Transform below the block would read a transaction
                // that has already been disposed.
                using (ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransaction businessTransaction = new ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Wraps BalancePointGetByIdImplementation in Execute. The method group converts to
        /// whatever delegate type Execute declares for this request and response pair.
        /// </summary>
        public virtual BalancePointGetByIdResponseMessage BalancePointGetById(BalancePointGetByIdRequestMessage request)
        {
            return this.Execute(request, BalancePointGetByIdImplementation);
        }

        /// <summary>
        /// The request is not validated here before it is mapped; any checking of the id is left to
        /// the adapter or the transaction.
        /// </summary>
        protected virtual BalancePointGetByIdResponseMessage BalancePointGetByIdImplementation(BalancePointGetByIdRequestMessage request)
        {
            BalancePointGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // Each info object is built from the same request.Info, so application, session
                // and process details all come from one source.
                using (BalancePointGetByIdBusinessTransaction businessTransaction = new BalancePointGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Hands BalancePointSearchImplementation to Execute.
        /// </summary>
        public virtual BalancePointSearchResponseMessage BalancePointSearch(BalancePointSearchRequestMessage request)
        {
            return this.Execute(request, BalancePointSearchImplementation);
        }

        /// <summary>
        /// The same pattern as BalancePointGetByIdImplementation but with the search message types.
        /// The two operations share no instance between them, since each builds its own
        /// transaction.
        /// </summary>
        protected virtual BalancePointSearchResponseMessage BalancePointSearchImplementation(BalancePointSearchRequestMessage request)
        {
            BalancePointSearchResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (BalancePointSearchBusinessTransaction businessTransaction = new BalancePointSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response reflects whatever Output holds after Execute. If Execute
                    // throws, this line is skipped and the exception propagates past both usings.
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Execute receives CUDApplicationProfileOwnerImplementation as the delegate that carries
        /// out the operation.
        /// </summary>
        public virtual CUDApplicationProfileOwnerResponseMessage CUDApplicationProfileOwner(CUDApplicationProfileOwnerRequestMessage request)
        {
            return this.Execute(request, CUDApplicationProfileOwnerImplementation);
        }

        /// <summary>
        /// Create/update/delete work goes through the same wrapper as the reads. The transaction is
        /// disposed before the context, which is disposed last.
        /// </summary>
        protected virtual CUDApplicationProfileOwnerResponseMessage CUDApplicationProfileOwnerImplementation(CUDApplicationProfileOwnerRequestMessage request)
        {
            CUDApplicationProfileOwnerResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CUDApplicationProfileOwnerBusinessTransaction businessTransaction = new CUDApplicationProfileOwnerBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The adapter overload that accepts CUDApplicationProfileOwnerRequestMessage
                    // shapes the input; the Transform for its nested owner type enum maps contract
                    // members by case label.
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Routes CUDApplicationUserProfile through Execute with its implementation.
        /// </summary>
        public virtual CUDApplicationUserProfileResponseMessage CUDApplicationUserProfile(CUDApplicationUserProfileRequestMessage request)
        {
            return this.Execute(request, CUDApplicationUserProfileImplementation);
        }

        /// <summary>
        /// The usual order applies: Input must be set before Execute, and Output must be read
        /// before the transaction's using block closes.
        /// </summary>
        protected virtual CUDApplicationUserProfileResponseMessage CUDApplicationUserProfileImplementation(CUDApplicationUserProfileRequestMessage request)
        {
            CUDApplicationUserProfileResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The three info objects are built in argument order: ApplicationInfo, then
                // SessionInfo, then ProcessInfo. Each reads request.Info again.
                using (CUDApplicationUserProfileBusinessTransaction businessTransaction = new CUDApplicationUserProfileBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Passes CUDServiceProvisionOfferItemImplementation to Execute and returns its result
        /// unchanged.
        /// </summary>
        public virtual CUDServiceProvisionOfferItemResponseMessage CUDServiceProvisionOfferItem(CUDServiceProvisionOfferItemRequestMessage request)
        {
            return this.Execute(request, CUDServiceProvisionOfferItemImplementation);
        }

        /// <summary>
        /// Same wrapper structure as the other CUD operations; only the request, response and
        /// transaction types change.
        /// </summary>
        protected virtual CUDServiceProvisionOfferItemResponseMessage CUDServiceProvisionOfferItemImplementation(CUDServiceProvisionOfferItemRequestMessage request)
        {
            CUDServiceProvisionOfferItemResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CUDServiceProvisionOfferItemBusinessTransaction businessTransaction = new CUDServiceProvisionOfferItemBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The returned message is built only from Output; the request itself is not
                    // consulted after the Input mapping.
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Hands DeleteApplicationProfileOnwerByAppIdImplementation to Execute; the Onwer spelling
        /// is part of the message, transaction and method names and must match wherever they are
        /// used.
        /// </summary>
        public virtual DeleteApplicationProfileOnwerByAppIdResponseMessage DeleteApplicationProfileOnwerByAppId(DeleteApplicationProfileOnwerByAppIdRequestMessage request)
        {
            return this.Execute(request, DeleteApplicationProfileOnwerByAppIdImplementation);
        }

        /// <summary>
        /// Runs the delete transaction inside a RepositoryContext that outlives it, so the context
        /// is still open when the transaction is disposed.
        /// </summary>
        protected virtual DeleteApplicationProfileOnwerByAppIdResponseMessage DeleteApplicationProfileOnwerByAppIdImplementation(DeleteApplicationProfileOnwerByAppIdRequestMessage request)
        {
            DeleteApplicationProfileOnwerByAppIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (DeleteApplicationProfileOnwerByAppIdBusinessTransaction businessTransaction = new DeleteApplicationProfileOnwerByAppIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Mapping happens inside the using blocks; a failure in the adapter disposes
                    // both scopes before the exception leaves the method.
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Delegates the DynamicPageActivate operation to Execute.
        /// </summary>
        public virtual DynamicPageActivateResponseMessage DynamicPageActivate(DynamicPageActivateRequestMessage request)
        {
            return this.Execute(request, DynamicPageActivateImplementation);
        }

        /// <summary>
        /// The response starts as null and is assigned once, from the adapter's conversion of
        /// Output.
        /// </summary>
        protected virtual DynamicPageActivateResponseMessage DynamicPageActivateImplementation(DynamicPageActivateRequestMessage request)
        {
            DynamicPageActivateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction is constructed with info derived from request.Info alone; no
                // other request fields reach the constructor.
                using (DynamicPageActivateBusinessTransaction businessTransaction = new DynamicPageActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Hands GetBalancePointProviderByCompanyCodeImplementation to Execute.
        /// </summary>
        public virtual GetBalancePointProviderByCompanyCodeResponseMessage GetBalancePointProviderByCompanyCode(GetBalancePointProviderByCompanyCodeRequestMessage request)
        {
            return this.Execute(request, GetBalancePointProviderByCompanyCodeImplementation);
        }

        /// <summary>
        /// Same flow: open the context, build the transaction, map the request, execute, map the
        /// output, then dispose the transaction and afterwards the context.
        /// </summary>
        protected virtual GetBalancePointProviderByCompanyCodeResponseMessage GetBalancePointProviderByCompanyCodeImplementation(GetBalancePointProviderByCompanyCodeRequestMessage request)
        {
            GetBalancePointProviderByCompanyCodeResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetBalancePointProviderByCompanyCodeBusinessTransaction businessTransaction = new GetBalancePointProviderByCompanyCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The company code travels only through the mapped Input, not through the info
                    // objects passed to the constructor.
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Passes GetCompanyResourcesImplementation to Execute.
        /// </summary>
        public virtual GetCompanyResourcesResponseMessage GetCompanyResources(GetCompanyResourcesRequestMessage request)
        {
            return this.Execute(request, GetCompanyResourcesImplementation);
        }

        /// <summary>
        /// The request may carry a GetCompanyResourcesOrderParamDataContract sort order. The
        /// adapter's nullable Transform maps it, returning null for no order and throwing for a
        /// member other than the two VersionDate orders.
        /// </summary>
        protected virtual GetCompanyResourcesResponseMessage GetCompanyResourcesImplementation(GetCompanyResourcesRequestMessage request)
        {
            GetCompanyResourcesResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetCompanyResourcesBusinessTransaction businessTransaction = new GetCompanyResourcesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // An unsupported order value throws during this mapping, before Execute is
                    // called, so the transaction never runs with an unmapped order.
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Hands ImportApplicationUserProfileImplementation to Execute.
        /// </summary>
        public virtual ImportApplicationUserProfileResponseMessage ImportApplicationUserProfile(ImportApplicationUserProfileRequestMessage request)
        {
            return this.Execute(request, ImportApplicationUserProfileImplementation);
        }

        /// <summary>
        /// Import runs through the same wrapper as the CUD operations; one transaction instance
        /// handles the entire request.
        /// </summary>
        protected virtual ImportApplicationUserProfileResponseMessage ImportApplicationUserProfileImplementation(ImportApplicationUserProfileRequestMessage request)
        {
            ImportApplicationUserProfileResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (ImportApplicationUserProfileBusinessTransaction businessTransaction = new ImportApplicationUserProfileBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is converted while the context and the transaction are both still
                    // open.
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Routes ManageCreditQueueEntrys through Execute. The Entrys spelling is part of the
        /// message and transaction type names.
        /// </summary>
        public virtual ManageCreditQueueEntrysResponseMessage ManageCreditQueueEntrys(ManageCreditQueueEntrysRequestMessage request)
        {
            return this.Execute(request, ManageCreditQueueEntrysImplementation);
        }

        /// <summary>
        /// No state carries over between calls, because each call constructs a new context and a
        /// new transaction.
        /// </summary>
        protected virtual ManageCreditQueueEntrysResponseMessage ManageCreditQueueEntrysImplementation(ManageCreditQueueEntrysRequestMessage request)
        {
            ManageCreditQueueEntrysResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The transaction type is fixed by this line. Changing the operation's behaviour
                // means overriding this implementation or changing that transaction, not this
                // wrapper's order.
                using (ManageCreditQueueEntrysBusinessTransaction businessTransaction = new ManageCreditQueueEntrysBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Hands MenuConfigurationGetByUniqueIdentifierImplementation to Execute.
        /// </summary>
        public virtual MenuConfigurationGetByUniqueIdentifierResponseMessage MenuConfigurationGetByUniqueIdentifier(MenuConfigurationGetByUniqueIdentifierRequestMessage request)
        {
            return this.Execute(request, MenuConfigurationGetByUniqueIdentifierImplementation);
        }

        /// <summary>
        /// Follows the same fixed order. Output is read after Execute, before the transaction is
        /// disposed.
        /// </summary>
        protected virtual MenuConfigurationGetByUniqueIdentifierResponseMessage MenuConfigurationGetByUniqueIdentifierImplementation(MenuConfigurationGetByUniqueIdentifierRequestMessage request)
        {
            MenuConfigurationGetByUniqueIdentifierResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (MenuConfigurationGetByUniqueIdentifierBusinessTransaction businessTransaction = new MenuConfigurationGetByUniqueIdentifierBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The unique identifier reaches the transaction only through this Input
                    // mapping.
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Passes PageConfigurationElementActivateImplementation to Execute.
        /// </summary>
        public virtual PageConfigurationElementActivateResponseMessage PageConfigurationElementActivate(PageConfigurationElementActivateRequestMessage request)
        {
            return this.Execute(request, PageConfigurationElementActivateImplementation);
        }

        /// <summary>
        /// Same construction and disposal order as DynamicPageActivateImplementation, with the
        /// page-configuration element message types.
        /// </summary>
        protected virtual PageConfigurationElementActivateResponseMessage PageConfigurationElementActivateImplementation(PageConfigurationElementActivateRequestMessage request)
        {
            PageConfigurationElementActivateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (PageConfigurationElementActivateBusinessTransaction businessTransaction = new PageConfigurationElementActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Hands PageConfigurationElementParameterDeactivateImplementation to Execute.
        /// </summary>
        public virtual PageConfigurationElementParameterDeactivateResponseMessage PageConfigurationElementParameterDeactivate(PageConfigurationElementParameterDeactivateRequestMessage request)
        {
            return this.Execute(request, PageConfigurationElementParameterDeactivateImplementation);
        }

        /// <summary>
        /// An exception from Execute skips the Output mapping and the return, and the using blocks
        /// dispose the transaction and then the context.
        /// </summary>
        protected virtual PageConfigurationElementParameterDeactivateResponseMessage PageConfigurationElementParameterDeactivateImplementation(PageConfigurationElementParameterDeactivateRequestMessage request)
        {
            PageConfigurationElementParameterDeactivateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (PageConfigurationElementParameterDeactivateBusinessTransaction businessTransaction = new PageConfigurationElementParameterDeactivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Passes PageConfigurationGetByIdImplementation to Execute and returns its response.
        /// </summary>
        public virtual PageConfigurationGetByIdResponseMessage PageConfigurationGetById(PageConfigurationGetByIdRequestMessage request)
        {
            return this.Execute(request, PageConfigurationGetByIdImplementation);
        }

        /// <summary>
        /// A read-by-id through the same wrapper: one context, one transaction, one Input
        /// assignment and one Output conversion per call.
        /// </summary>
        protected virtual PageConfigurationGetByIdResponseMessage PageConfigurationGetByIdImplementation(PageConfigurationGetByIdRequestMessage request)
        {
            PageConfigurationGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (PageConfigurationGetByIdBusinessTransaction businessTransaction = new PageConfigurationGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }

        /// <summary>
        /// Hands CompanyPlatformResourceSearchImplementation to Execute. The delegate's type fixes
        /// the request and response message types for this operation.
        /// </summary>
        public virtual CompanyPlatformResourceSearchResponseMessage CompanyPlatformResourceSearch(CompanyPlatformResourceSearchRequestMessage request)
        {
            return this.Execute(request, CompanyPlatformResourceSearchImplementation);
        }
    }
}
