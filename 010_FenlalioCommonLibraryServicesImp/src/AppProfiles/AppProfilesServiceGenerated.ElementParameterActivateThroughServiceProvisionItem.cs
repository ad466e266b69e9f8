#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    
    
    public abstract partial class AppProfilesServiceGenerated : Fenlalio.CommonLibrary.SOA.ServiceImplementationBase
    {
        
        /// <summary>
        /// Because both this method and the Implementation it names are virtual, a subclass can
        /// override either the whole call or only the work that base.Execute wraps.
        /// </summary>
        public virtual PageConfigurationElementParameterActivateResponseMessage PageConfigurationElementParameterActivate(PageConfigurationElementParameterActivateRequestMessage request)
        {
            // The Implementation is passed as a method group, so base.Execute decides when and
            // whether it runs; this method returns whatever Execute returns.
            return base.Execute(request, PageConfigurationElementParameterActivateImplementation);
        }
        
        /// <summary>
        /// It is protected so that callers go through the public method and the base.Execute
        /// wrapper instead of reaching the transaction directly.
        /// </summary>
        protected virtual PageConfigurationElementParameterActivateResponseMessage PageConfigurationElementParameterActivateImplementation(PageConfigurationElementParameterActivateRequestMessage request)
        {
            // It is declared outside the using blocks so that the mapped response outlives their
            // disposal; if Transform or Execute throws, the exception leaves the method and this
            // null is never returned.
            PageConfigurationElementParameterActivateResponseMessage response = null;
            // Using-block nesting opens the context first and disposes it last, so it stays open
            // for the whole life of the transaction created inside it.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // All three info objects are built from the same request.Info; the transaction is
                // disposable and is released before the repository context.
                using (PageConfigurationElementParameterActivateBusinessTransaction businessTransaction = new PageConfigurationElementParameterActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The Transform overload is chosen by the static type of its argument, so this
                    // request-message type selects the mapping into the transaction's input.
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    // This runs the business logic on the Input assigned just above; moving it
                    // before that assignment would run it without the mapped request.
                    businessTransaction.Execute();
                    // Output is read after Execute and inside the using block, before the
                    // transaction is disposed, and a second Transform overload maps it to the
                    // response message.
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            // This is reached only after both using blocks have disposed their objects, inner
            // first.
            return response;
        }
        
        public virtual ApplicationUserProfileEditModeGetByIdResponseMessage ApplicationUserProfileEditModeGetById(ApplicationUserProfileEditModeGetByIdRequestMessage request)
        {
            return base.Execute(request, ApplicationUserProfileEditModeGetByIdImplementation);
        }
        
        /// <summary>
        /// This follows the context, transaction, Input, Execute, Output sequence; only the
        /// request, transaction and response types differ, and they decide which Transform
        /// overloads are called.
        /// </summary>
        protected virtual ApplicationUserProfileEditModeGetByIdResponseMessage ApplicationUserProfileEditModeGetByIdImplementation(ApplicationUserProfileEditModeGetByIdRequestMessage request)
        {
            ApplicationUserProfileEditModeGetByIdResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (ApplicationUserProfileEditModeGetByIdBusinessTransaction businessTransaction = new ApplicationUserProfileEditModeGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Overriding this method bypasses the base.Execute wrapper, while overriding the
        /// Implementation below keeps it.
        /// </summary>
        public virtual InitApplicationProfileManagementModelResponseMessage InitApplicationProfileManagementModel(InitApplicationProfileManagementModelRequestMessage request)
        {
            return base.Execute(request, InitApplicationProfileManagementModelImplementation);
        }
        
        /// <summary>
        /// The response type is bound by the Transform overload that takes this transaction's
        /// Output, so changing that output type requires a matching adapter overload.
        /// </summary>
        protected virtual InitApplicationProfileManagementModelResponseMessage InitApplicationProfileManagementModelImplementation(InitApplicationProfileManagementModelRequestMessage request)
        {
            InitApplicationProfileManagementModelResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (InitApplicationProfileManagementModelBusinessTransaction businessTransaction = new InitApplicationProfileManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        
        public virtual GetCompanyCodesByResourceNameResponseMessage GetCompanyCodesByResourceName(GetCompanyCodesByResourceNameRequestMessage request)
        {
            return base.Execute(request, GetCompanyCodesByResourceNameImplementation);
        }
        
        /// <summary>
        /// Each call creates a fresh RepositoryContext and transaction, so this class carries
        /// nothing over from one call to the next.
        /// </summary>
        protected virtual GetCompanyCodesByResourceNameResponseMessage GetCompanyCodesByResourceNameImplementation(GetCompanyCodesByResourceNameRequestMessage request)
        {
            GetCompanyCodesByResourceNameResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetCompanyCodesByResourceNameBusinessTransaction businessTransaction = new GetCompanyCodesByResourceNameBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        
        public virtual DynamicPageAreaDeactivateResponseMessage DynamicPageAreaDeactivate(DynamicPageAreaDeactivateRequestMessage request)
        {
            return base.Execute(request, DynamicPageAreaDeactivateImplementation);
        }
        
        /// <summary>
        /// If Execute throws, the using blocks still dispose the transaction and then the context
        /// before the exception propagates back through base.Execute.
        /// </summary>
        protected virtual DynamicPageAreaDeactivateResponseMessage DynamicPageAreaDeactivateImplementation(DynamicPageAreaDeactivateRequestMessage request)
        {
            DynamicPageAreaDeactivateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (DynamicPageAreaDeactivateBusinessTransaction businessTransaction = new DynamicPageAreaDeactivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        
        public virtual GetByCompaniesCodesResponseMessage GetByCompaniesCodes(GetByCompaniesCodesRequestMessage request)
        {
            return base.Execute(request, GetByCompaniesCodesImplementation);
        }
        
        /// <summary>
        /// The transaction receives the request in two forms: the three info objects built from
        /// request.Info, and the Input mapped by the adapter.
        /// </summary>
        protected virtual GetByCompaniesCodesResponseMessage GetByCompaniesCodesImplementation(GetByCompaniesCodesRequestMessage request)
        {
            GetByCompaniesCodesResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (GetByCompaniesCodesBusinessTransaction businessTransaction = new GetByCompaniesCodesBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        
        public virtual UpdateCompanyPlatformResourceResponseMessage UpdateCompanyPlatformResource(UpdateCompanyPlatformResourceRequestMessage request)
        {
            return base.Execute(request, UpdateCompanyPlatformResourceImplementation);
        }
        
        /// <summary>
        /// This method only orders the calls and maps the result; whether anything is persisted is
        /// left to the transaction and the repository context.
        /// </summary>
        protected virtual UpdateCompanyPlatformResourceResponseMessage UpdateCompanyPlatformResourceImplementation(UpdateCompanyPlatformResourceRequestMessage request)
        {
            UpdateCompanyPlatformResourceResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (UpdateCompanyPlatformResourceBusinessTransaction businessTransaction = new UpdateCompanyPlatformResourceBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        
        public virtual ApplicationUserProfileActivateResponseMessage ApplicationUserProfileActivate(ApplicationUserProfileActivateRequestMessage request)
        {
            return base.Execute(request, ApplicationUserProfileActivateImplementation);
        }
        
        /// <summary>
        /// The response is assigned whenever Execute returns normally, so a null result here can
        /// come only from Transform returning null.
        /// </summary>
        protected virtual ApplicationUserProfileActivateResponseMessage ApplicationUserProfileActivateImplementation(ApplicationUserProfileActivateRequestMessage request)
        {
            ApplicationUserProfileActivateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (ApplicationUserProfileActivateBusinessTransaction businessTransaction = new ApplicationUserProfileActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        
        public virtual DynamicItemDeactivateResponseMessage DynamicItemDeactivate(DynamicItemDeactivateRequestMessage request)
        {
            return base.Execute(request, DynamicItemDeactivateImplementation);
        }
        
        /// <summary>
        /// The transaction is constructed from the info objects before Input is set, so its
        /// constructor runs without the mapped request body.
        /// </summary>
        protected virtual DynamicItemDeactivateResponseMessage DynamicItemDeactivateImplementation(DynamicItemDeactivateRequestMessage request)
        {
            DynamicItemDeactivateResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (DynamicItemDeactivateBusinessTransaction businessTransaction = new DynamicItemDeactivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        
        public virtual CUDServiceProvisionItemResponseMessage CUDServiceProvisionItem(CUDServiceProvisionItemRequestMessage request)
        {
            return base.Execute(request, CUDServiceProvisionItemImplementation);
        }
        
        /// <summary>
        /// One request and one transaction run per call, and the request message's type alone tells
        /// the adapter how to build the input.
        /// </summary>
        protected virtual CUDServiceProvisionItemResponseMessage CUDServiceProvisionItemImplementation(CUDServiceProvisionItemRequestMessage request)
        {
            CUDServiceProvisionItemResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CUDServiceProvisionItemBusinessTransaction businessTransaction = new CUDServiceProvisionItemBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// This routes its request through base.Execute with its own Implementation method group,
        /// in the same way as the entries above.
        /// </summary>
        public virtual PageConfigurationDeactivateResponseMessage PageConfigurationDeactivate(PageConfigurationDeactivateRequestMessage request)
        {
            return base.Execute(request, PageConfigurationDeactivateImplementation);
        }
    }
}
#pragma warning restore 1591
