// ICommonService operations that the generated partials did not carry yet; each one runs its
// business transaction from 009/077 the same way as the operations beside it. With them the
// class implements the whole contract, so the concrete CommonService can be hosted.
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public abstract partial class CommonServiceGenerated : ServiceImplementationBase, ICommonService
    {
        /// <summary>
        /// Entry point for the contract: it does no work of its own but passes the request and
        /// FileBaseConfigurationsGetAllImplementation to the base class's Execute, so an override
        /// of that protected method in a subclass is what runs for this operation.
        /// </summary>
        public virtual FileBaseConfigurationsGetAllResponseMessage FileBaseConfigurationsGetAll(FileBaseConfigurationsGetAllRequestMessage request)
        {
            return Execute<FileBaseConfigurationsGetAllRequestMessage, FileBaseConfigurationsGetAllResponseMessage>(request, FileBaseConfigurationsGetAllImplementation);
        }

        /// <summary>
        /// Unlike most operations in this class, nothing from the request reaches the transaction
        /// except request.Info, which is read three times to build the application, session and
        /// process context objects, so the result depends only on that caller context.
        /// </summary>
        protected virtual FileBaseConfigurationsGetAllResponseMessage FileBaseConfigurationsGetAllImplementation(FileBaseConfigurationsGetAllRequestMessage request)
        {
            // Built before the transaction runs; only QueryResult is set on it afterwards, so
            // every other member keeps its default value.
            FileBaseConfigurationsGetAllResponseMessage response = new FileBaseConfigurationsGetAllResponseMessage();
            // The repository context is opened first and disposed last: the transaction's using
            // block sits inside it, so the context spans the transaction's construction, Execute,
            // the read of its output and its disposal.
            using (RepositoryContext context = new RepositoryContext())
            using (FileBaseConfigurationsGetAllBusinessTransaction businessTransaction = new FileBaseConfigurationsGetAllBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // No Input is assigned before this call; the transaction gets only the three
                // context objects from its constructor.
                businessTransaction.Execute();
                // Reads Output.QueryResult after Execute, while the transaction is still in scope,
                // and wraps it in a new CustomListDataContract directly instead of going through
                // CommonServiceAdapter.
                response.QueryResult = new CustomListDataContract<FileBaseConfigurationsDataContract>(businessTransaction.Output.QueryResult);
            }
            // Returned after both using blocks have closed; if the constructor, Execute or the
            // wrap throws, the exception leaves the method and this response is dropped.
            return response;
        }

        public virtual CUDErrorMessageResponseMessage CUDErrorMessage(CUDErrorMessageRequestMessage request)
        {
            // Routes through the base class's Execute to the protected implementation, the same
            // path every operation in this class takes.
            return Execute<CUDErrorMessageRequestMessage, CUDErrorMessageResponseMessage>(request, CUDErrorMessageImplementation);
        }

        /// <summary>
        /// Passes only the create list from the request to the transaction and reads nothing back,
        /// so the response never reflects what Execute did.
        /// </summary>
        protected virtual CUDErrorMessageResponseMessage CUDErrorMessageImplementation(CUDErrorMessageRequestMessage request)
        {
            // Both using declarations share one block; the transaction is disposed before the
            // repository context, so the context's lifetime covers the whole transaction.
            using (RepositoryContext context = new RepositoryContext())
            using (CUDErrorMessageBusinessTransaction businessTransaction = new CUDErrorMessageBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // A null EntitiesToCreate stays null on the transaction; otherwise its Items go
                // into a new CustomList, so a request holding three error messages gives the
                // transaction a list of those same three entries.
                businessTransaction.EntitiesToCreate = request.EntitiesToCreate == null ? null : new CustomList<ErrorMessageCreateDataContract>(request.EntitiesToCreate.Items);
                // Runs after the list is assigned; with a null list the transaction still executes
                // and receives null.
                businessTransaction.Execute();
            }
            // A new, empty response is built only after Execute and both disposals have finished
            // without throwing.
            return new CUDErrorMessageResponseMessage();
        }

        public virtual UpdateContractDocumentsConfidentialityResponseMessage UpdateContractDocumentsConfidentiality(UpdateContractDocumentsConfidentialityRequestMessage request)
        {
            // The contract and procedure confidentiality operations both end in the shared static
            // helper below and differ only in the name and the document list they hand it.
            return Execute<UpdateContractDocumentsConfidentialityRequestMessage, UpdateContractDocumentsConfidentialityResponseMessage>(request, UpdateContractDocumentsConfidentialityImplementation);
        }

        protected virtual UpdateContractDocumentsConfidentialityResponseMessage UpdateContractDocumentsConfidentialityImplementation(UpdateContractDocumentsConfidentialityRequestMessage request)
        {
            // Passes the transaction name, the request (for its Info), the contract documents and
            // the tags; the helper's boolean becomes Success on an otherwise default response.
            return new UpdateContractDocumentsConfidentialityResponseMessage { Success = UpdateDocumentsConfidentiality("CommonLibrary.Common.UpdateContractDocumentsConfidentiality", request, request.ContractDocuments, request.ListTags) };
        }

        public virtual UpdateProcedureDocumentsConfidentialityResponseMessage UpdateProcedureDocumentsConfidentiality(UpdateProcedureDocumentsConfidentialityRequestMessage request)
        {
            // Public entry for the procedure variant; like the others it only hands its request to
            // Execute.
            return Execute<UpdateProcedureDocumentsConfidentialityRequestMessage, UpdateProcedureDocumentsConfidentialityResponseMessage>(request, UpdateProcedureDocumentsConfidentialityImplementation);
        }

        protected virtual UpdateProcedureDocumentsConfidentialityResponseMessage UpdateProcedureDocumentsConfidentialityImplementation(UpdateProcedureDocumentsConfidentialityRequestMessage request)
        {
            // Same path as the contract variant, but with the procedure transaction name and
            // request.ProcedureDocuments in place of the contract documents.
            return new UpdateProcedureDocumentsConfidentialityResponseMessage { Success = UpdateDocumentsConfidentiality("CommonLibrary.Common.UpdateProcedureDocumentsConfidentiality", request, request.ProcedureDocuments, request.ListTags) };
        }

        /// <summary>
        /// Runs one UpdateDocumentsConfidentialityBusinessTransaction under the given name: it
        /// opens a repository context, builds the transaction with context objects from
        /// request.Info, loads documents and tags, executes it and reports its Success flag. Being
        /// static, it uses no state of the service instance, and it takes the base
        /// RequestMessageDataContract so both request types can share it.
        /// </summary>
        private static bool UpdateDocumentsConfidentiality(string btName, RequestMessageDataContract request, CustomListDataContract<DocumentSimpleViewDataContract> documents, CustomListDataContract<TagDataContract> tags)
        {
            // btName goes to the constructor ahead of the three context objects, so the same
            // transaction type runs under the contract or the procedure name depending on which
            // operation called.
            using (RepositoryContext context = new RepositoryContext())
            using (UpdateDocumentsConfidentialityBusinessTransaction businessTransaction = new UpdateDocumentsConfidentialityBusinessTransaction(btName, new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // A null document list is passed on as null; otherwise a new CustomList is built
                // from its Items, so five documents in the request give a five-element list.
                businessTransaction.Documents = documents == null ? null : new CustomList<DocumentSimpleViewDataContract>(documents.Items);
                // Tags are converted with DocumentsServiceAdapter rather than
                // CommonServiceAdapter, and unlike the documents there is no null check here, so a
                // null tag list is handled only by that Transform overload.
                businessTransaction.Tags = DocumentsServiceAdapter.Transform(tags);
                // Documents and Tags must both be set before Execute, since the constructor
                // receives only the name and the context objects.
                businessTransaction.Execute();
                // The return value is taken from Success after Execute; the transaction and then
                // the repository context are disposed as the return leaves the using blocks.
                return businessTransaction.Success;
            }
        }

        public virtual ApplicationEndResponseMessage ApplicationEnd(ApplicationEndRequestMessage request)
        {
            // From here on each operation has the same two parts: a public method that hands the
            // request to Execute, and a protected virtual Implementation that a subclass may
            // override.
            return Execute<ApplicationEndRequestMessage, ApplicationEndResponseMessage>(request, ApplicationEndImplementation);
        }

        protected virtual ApplicationEndResponseMessage ApplicationEndImplementation(ApplicationEndRequestMessage request)
        {
            // Stays null until the output has been mapped; it is set inside the using blocks and
            // returned after both have been disposed.
            ApplicationEndResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (ApplicationEndBusinessTransaction businessTransaction = new ApplicationEndBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // CommonServiceAdapter.Transform is overloaded, and C# picks the overload from the
                // argument's static type, so this call maps an ApplicationEndRequestMessage to the
                // transaction's input and the call after Execute maps the transaction's output to
                // an ApplicationEndResponseMessage.
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                // Input must be assigned first, because the transaction's constructor receives
                // only context objects and it gets its data through Input.
                businessTransaction.Execute();
                // Output is read before the transaction is disposed; reading it after the using
                // blocks would touch a disposed transaction.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual ApplicationStartResponseMessage ApplicationStart(ApplicationStartRequestMessage request)
        {
            // Dispatches through Execute like ApplicationEnd above.
            return Execute<ApplicationStartRequestMessage, ApplicationStartResponseMessage>(request, ApplicationStartImplementation);
        }

        /// <summary>
        /// Mirrors ApplicationEnd step for step; only the transaction and message types differ, and
        /// they select different Transform overloads.
        /// </summary>
        protected virtual ApplicationStartResponseMessage ApplicationStartImplementation(ApplicationStartRequestMessage request)
        {
            ApplicationStartResponseMessage response = null;
            // The repository context is created before the transaction and outlives it, so both
            // the input mapping and the output mapping happen while it is open.
            using (RepositoryContext context = new RepositoryContext())
            using (ApplicationStartBusinessTransaction businessTransaction = new ApplicationStartBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // If Execute throws, this line is skipped and the exception propagates after both
                // using blocks dispose their objects.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual CUDCounterTypeMappingResponseMessage CUDCounterTypeMapping(CUDCounterTypeMappingRequestMessage request)
        {
            // Goes through Execute to the Implementation below.
            return Execute<CUDCounterTypeMappingRequestMessage, CUDCounterTypeMappingResponseMessage>(request, CUDCounterTypeMappingImplementation);
        }

        /// <summary>
        /// Unlike CUDErrorMessage, which passes a single list and returns an empty response, this
        /// CUD operation maps the whole request through the adapter and builds its response from
        /// the transaction's output.
        /// </summary>
        protected virtual CUDCounterTypeMappingResponseMessage CUDCounterTypeMappingImplementation(CUDCounterTypeMappingRequestMessage request)
        {
            CUDCounterTypeMappingResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (CUDCounterTypeMappingBusinessTransaction businessTransaction = new CUDCounterTypeMappingBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Whatever the request carries reaches the transaction only through this adapter
                // mapping.
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual CUDFolderResponseMessage CUDFolder(CUDFolderRequestMessage request)
        {
            // Routes CUDFolderRequestMessage through Execute to CUDFolderImplementation.
            return Execute<CUDFolderRequestMessage, CUDFolderResponseMessage>(request, CUDFolderImplementation);
        }

        /// <summary>
        /// Same adapter path as CUDCounterTypeMapping; the response is whatever the adapter builds
        /// from the transaction's output.
        /// </summary>
        protected virtual CUDFolderResponseMessage CUDFolderImplementation(CUDFolderRequestMessage request)
        {
            CUDFolderResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (CUDFolderBusinessTransaction businessTransaction = new CUDFolderBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The response is built from Output before disposal; the method returns null only
                // if the adapter itself returns null.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual CUDMetaObjectContextResponseMessage CUDMetaObjectContext(CUDMetaObjectContextRequestMessage request)
        {
            return Execute<CUDMetaObjectContextRequestMessage, CUDMetaObjectContextResponseMessage>(request, CUDMetaObjectContextImplementation);
        }

        /// <summary>
        /// Follows the shared pattern; the three context objects are all built from the same
        /// request.Info instance.
        /// </summary>
        protected virtual CUDMetaObjectContextResponseMessage CUDMetaObjectContextImplementation(CUDMetaObjectContextRequestMessage request)
        {
            CUDMetaObjectContextResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (CUDMetaObjectContextBusinessTransaction businessTransaction = new CUDMetaObjectContextBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Output is mapped back while the transaction is still in scope, as in every
                // operation here.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual CUDValidationMessageObjectResponseMessage CUDValidationMessageObject(CUDValidationMessageObjectRequestMessage request)
        {
            return Execute<CUDValidationMessageObjectRequestMessage, CUDValidationMessageObjectResponseMessage>(request, CUDValidationMessageObjectImplementation);
        }

        /// <summary>
        /// Same request-to-Input, Execute, Output-to-response sequence, with the
        /// CUDValidationMessageObject types.
        /// </summary>
        protected virtual CUDValidationMessageObjectResponseMessage CUDValidationMessageObjectImplementation(CUDValidationMessageObjectRequestMessage request)
        {
            CUDValidationMessageObjectResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (CUDValidationMessageObjectBusinessTransaction businessTransaction = new CUDValidationMessageObjectBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual CacheInvalidationResponseMessage CacheInvalidation(CacheInvalidationRequestMessage request)
        {
            return Execute<CacheInvalidationRequestMessage, CacheInvalidationResponseMessage>(request, CacheInvalidationImplementation);
        }

        /// <summary>
        /// Runs CacheInvalidationBusinessTransaction inside a repository context and maps its
        /// output back, exactly as the operations above do.
        /// </summary>
        protected virtual CacheInvalidationResponseMessage CacheInvalidationImplementation(CacheInvalidationRequestMessage request)
        {
            CacheInvalidationResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (CacheInvalidationBusinessTransaction businessTransaction = new CacheInvalidationBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The request's content reaches this transaction only as the adapter-mapped Input.
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual CacheWarmupResponseMessage CacheWarmup(CacheWarmupRequestMessage request)
        {
            return Execute<CacheWarmupRequestMessage, CacheWarmupResponseMessage>(request, CacheWarmupImplementation);
        }

        /// <summary>
        /// Same sequence as CacheInvalidation; this request also opens its own repository context
        /// for the duration of the transaction.
        /// </summary>
        protected virtual CacheWarmupResponseMessage CacheWarmupImplementation(CacheWarmupRequestMessage request)
        {
            CacheWarmupResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (CacheWarmupBusinessTransaction businessTransaction = new CacheWarmupBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Input is set from the request before Execute, as in every adapter-based
                // operation here.
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual GetCompanyCounterResponseMessage GetCompanyCounter(GetCompanyCounterRequestMessage request)
        {
            return Execute<GetCompanyCounterRequestMessage, GetCompanyCounterResponseMessage>(request, GetCompanyCounterImplementation);
        }

        /// <summary>
        /// Runs GetCompanyCounterBusinessTransaction; this and GetCompanyCounters below are
        /// separate transactions with separate message types.
        /// </summary>
        protected virtual GetCompanyCounterResponseMessage GetCompanyCounterImplementation(GetCompanyCounterRequestMessage request)
        {
            GetCompanyCounterResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetCompanyCounterBusinessTransaction businessTransaction = new GetCompanyCounterBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual GetCompanyCountersResponseMessage GetCompanyCounters(GetCompanyCountersRequestMessage request)
        {
            return Execute<GetCompanyCountersRequestMessage, GetCompanyCountersResponseMessage>(request, GetCompanyCountersImplementation);
        }

        /// <summary>
        /// Separate from GetCompanyCounter, with its own transaction and its own Transform
        /// overloads, although the steps are the same.
        /// </summary>
        protected virtual GetCompanyCountersResponseMessage GetCompanyCountersImplementation(GetCompanyCountersRequestMessage request)
        {
            GetCompanyCountersResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetCompanyCountersBusinessTransaction businessTransaction = new GetCompanyCountersBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual GetOwnersByOwnerCodeResponseMessage GetOwnersByOwnerCode(GetOwnersByOwnerCodeRequestMessage request)
        {
            return Execute<GetOwnersByOwnerCodeRequestMessage, GetOwnersByOwnerCodeResponseMessage>(request, GetOwnersByOwnerCodeImplementation);
        }

        /// <summary>
        /// Passes the mapped request to GetOwnersByOwnerCodeBusinessTransaction and returns the
        /// mapped output; an exception in any step means no response is returned at all.
        /// </summary>
        protected virtual GetOwnersByOwnerCodeResponseMessage GetOwnersByOwnerCodeImplementation(GetOwnersByOwnerCodeRequestMessage request)
        {
            GetOwnersByOwnerCodeResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetOwnersByOwnerCodeBusinessTransaction businessTransaction = new GetOwnersByOwnerCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The response is whatever this Transform overload builds from the transaction's
                // output.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual GetUserCountersResponseMessage GetUserCounters(GetUserCountersRequestMessage request)
        {
            return Execute<GetUserCountersRequestMessage, GetUserCountersResponseMessage>(request, GetUserCountersImplementation);
        }

        /// <summary>
        /// GetUserCounters and GetUserCountersToBeUpdated below each run their own transaction,
        /// with the same three context objects built from request.Info.
        /// </summary>
        protected virtual GetUserCountersResponseMessage GetUserCountersImplementation(GetUserCountersRequestMessage request)
        {
            GetUserCountersResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetUserCountersBusinessTransaction businessTransaction = new GetUserCountersBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual GetUserCountersToBeUpdatedResponseMessage GetUserCountersToBeUpdated(GetUserCountersToBeUpdatedRequestMessage request)
        {
            return Execute<GetUserCountersToBeUpdatedRequestMessage, GetUserCountersToBeUpdatedResponseMessage>(request, GetUserCountersToBeUpdatedImplementation);
        }

        /// <summary>
        /// Same steps as GetUserCounters, with the ToBeUpdated transaction and messages.
        /// </summary>
        protected virtual GetUserCountersToBeUpdatedResponseMessage GetUserCountersToBeUpdatedImplementation(GetUserCountersToBeUpdatedRequestMessage request)
        {
            GetUserCountersToBeUpdatedResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetUserCountersToBeUpdatedBusinessTransaction businessTransaction = new GetUserCountersToBeUpdatedBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// Hands the request and InitConcurrentUpdateErrorPageModelImplementation to Execute; that
        /// protected method decides what this operation returns.
        /// </summary>
        public virtual InitConcurrentUpdateErrorPageModelResponseMessage InitConcurrentUpdateErrorPageModel(InitConcurrentUpdateErrorPageModelRequestMessage request)
        {
            return Execute<InitConcurrentUpdateErrorPageModelRequestMessage, InitConcurrentUpdateErrorPageModelResponseMessage>(request, InitConcurrentUpdateErrorPageModelImplementation);
        }

        public virtual InitContentItemManagementModelResponseMessage InitContentItemManagementModel(InitContentItemManagementModelRequestMessage request)
        {
            return Execute<InitContentItemManagementModelRequestMessage, InitContentItemManagementModelResponseMessage>(request, InitContentItemManagementModelImplementation);
        }

        /// <summary>
        /// The Init model operations from here on all build their response from transaction output
        /// through the adapter, like the rest of the class.
        /// </summary>
        protected virtual InitContentItemManagementModelResponseMessage InitContentItemManagementModelImplementation(InitContentItemManagementModelRequestMessage request)
        {
            InitContentItemManagementModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitContentItemManagementModelBusinessTransaction businessTransaction = new InitContentItemManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual InitHelpRedirectModelResponseMessage InitHelpRedirectModel(InitHelpRedirectModelRequestMessage request)
        {
            return Execute<InitHelpRedirectModelRequestMessage, InitHelpRedirectModelResponseMessage>(request, InitHelpRedirectModelImplementation);
        }

        /// <summary>
        /// Same path as InitContentItemManagementModel, with the help redirect transaction and
        /// messages.
        /// </summary>
        protected virtual InitHelpRedirectModelResponseMessage InitHelpRedirectModelImplementation(InitHelpRedirectModelRequestMessage request)
        {
            InitHelpRedirectModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitHelpRedirectModelBusinessTransaction businessTransaction = new InitHelpRedirectModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual InitRefreshContextModelResponseMessage InitRefreshContextModel(InitRefreshContextModelRequestMessage request)
        {
            return Execute<InitRefreshContextModelRequestMessage, InitRefreshContextModelResponseMessage>(request, InitRefreshContextModelImplementation);
        }

        /// <summary>
        /// Maps the request, runs InitRefreshContextModelBusinessTransaction and maps its output,
        /// all before the repository context closes.
        /// </summary>
        protected virtual InitRefreshContextModelResponseMessage InitRefreshContextModelImplementation(InitRefreshContextModelRequestMessage request)
        {
            InitRefreshContextModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitRefreshContextModelBusinessTransaction businessTransaction = new InitRefreshContextModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual InitSystemRequirementsValidatorCommonModelResponseMessage InitSystemRequirementsValidatorCommonModel(InitSystemRequirementsValidatorCommonModelRequestMessage request)
        {
            return Execute<InitSystemRequirementsValidatorCommonModelRequestMessage, InitSystemRequirementsValidatorCommonModelResponseMessage>(request, InitSystemRequirementsValidatorCommonModelImplementation);
        }

        /// <summary>
        /// The system requirements validator model is produced the same way; the transaction
        /// receives only the mapped Input and the context objects.
        /// </summary>
        protected virtual InitSystemRequirementsValidatorCommonModelResponseMessage InitSystemRequirementsValidatorCommonModelImplementation(InitSystemRequirementsValidatorCommonModelRequestMessage request)
        {
            InitSystemRequirementsValidatorCommonModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitSystemRequirementsValidatorCommonModelBusinessTransaction businessTransaction = new InitSystemRequirementsValidatorCommonModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual MetaObjectContextActivateResponseMessage MetaObjectContextActivate(MetaObjectContextActivateRequestMessage request)
        {
            return Execute<MetaObjectContextActivateRequestMessage, MetaObjectContextActivateResponseMessage>(request, MetaObjectContextActivateImplementation);
        }

        /// <summary>
        /// MetaObjectContextActivate and MetaObjectContextDelete below run separate transactions
        /// but take the same adapter path as CUDMetaObjectContext above.
        /// </summary>
        protected virtual MetaObjectContextActivateResponseMessage MetaObjectContextActivateImplementation(MetaObjectContextActivateRequestMessage request)
        {
            MetaObjectContextActivateResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (MetaObjectContextActivateBusinessTransaction businessTransaction = new MetaObjectContextActivateBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The response comes only from the mapped Output; nothing from the request is
                // copied into it directly.
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual MetaObjectContextDeleteResponseMessage MetaObjectContextDelete(MetaObjectContextDeleteRequestMessage request)
        {
            return Execute<MetaObjectContextDeleteRequestMessage, MetaObjectContextDeleteResponseMessage>(request, MetaObjectContextDeleteImplementation);
        }

        /// <summary>
        /// Mirrors MetaObjectContextActivate with the delete transaction and messages.
        /// </summary>
        protected virtual MetaObjectContextDeleteResponseMessage MetaObjectContextDeleteImplementation(MetaObjectContextDeleteRequestMessage request)
        {
            MetaObjectContextDeleteResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (MetaObjectContextDeleteBusinessTransaction businessTransaction = new MetaObjectContextDeleteBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual StarredObjectSearchResponseMessage StarredObjectSearch(StarredObjectSearchRequestMessage request)
        {
            return Execute<StarredObjectSearchRequestMessage, StarredObjectSearchResponseMessage>(request, StarredObjectSearchImplementation);
        }

        /// <summary>
        /// StarredObjectSearch takes the same path as DeleteStarredObjectImplementation, with the
        /// search transaction and messages.
        /// </summary>
        protected virtual StarredObjectSearchResponseMessage StarredObjectSearchImplementation(StarredObjectSearchRequestMessage request)
        {
            StarredObjectSearchResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (StarredObjectSearchBusinessTransaction businessTransaction = new StarredObjectSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        public virtual UserCounterGetByIdResponseMessage UserCounterGetById(UserCounterGetByIdRequestMessage request)
        {
            return Execute<UserCounterGetByIdRequestMessage, UserCounterGetByIdResponseMessage>(request, UserCounterGetByIdImplementation);
        }

        /// <summary>
        /// Last of the adapter-based operations: request to Input, Execute, Output to response,
        /// with the repository context open throughout.
        /// </summary>
        protected virtual UserCounterGetByIdResponseMessage UserCounterGetByIdImplementation(UserCounterGetByIdRequestMessage request)
        {
            UserCounterGetByIdResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (UserCounterGetByIdBusinessTransaction businessTransaction = new UserCounterGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = CommonServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = CommonServiceAdapter.Transform(businessTransaction.Output);
            }
            // Null is returned only when the adapter maps the output to null; any exception
            // propagates instead of producing a response.
            return response;
        }
    }
}
