// The contract operations of IDocumentsService that the generated partials did not carry yet;
// each one runs its business transaction from 009 the same way as the operations beside it.
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public abstract partial class DocumentsServiceGenerated : ServiceImplementationBase, IDocumentsService
    {
        /// <summary>
        /// Public contract entry point for InitDocumentAlternateUploadModel. It does no work
        /// itself: it hands the request and the protected implementation to Execute, inherited from
        /// ServiceImplementationBase. Whatever Execute does around the call therefore applies here.
        /// A subclass may override this virtual method, but an override that does not call Execute
        /// also loses that wrapping.
        /// </summary>
        public virtual InitDocumentAlternateUploadModelResponseMessage InitDocumentAlternateUploadModel(InitDocumentAlternateUploadModelRequestMessage request)
        {
            return Execute<InitDocumentAlternateUploadModelRequestMessage, InitDocumentAlternateUploadModelResponseMessage>(request, InitDocumentAlternateUploadModelImplementation);
        }

        /// <summary>
        /// Does the real work of the operation in three steps: it maps the request to transaction
        /// input, runs the transaction, and maps the transaction output back to a response message.
        /// To change the operation while keeping the Execute wrapping, override this method rather
        /// than the public one.
        /// </summary>
        protected virtual InitDocumentAlternateUploadModelResponseMessage InitDocumentAlternateUploadModelImplementation(InitDocumentAlternateUploadModelRequestMessage request)
        {
            // Starts as null and is assigned only after the transaction's Execute returns. If the
            // transaction throws, this assignment never runs, and the exception leaves the method
            // instead of a response.
            InitDocumentAlternateUploadModelResponseMessage response = null;
            // The repository context is created first and disposed last, because C# disposes
            // nested using resources in reverse order, so the transaction goes before the context.
            // All three info objects are built from the same request.Info, so a null request
            // throws NullReferenceException here, before any transaction exists.
            using (RepositoryContext context = new RepositoryContext())
            using (InitDocumentAlternateUploadModelBusinessTransaction businessTransaction = new InitDocumentAlternateUploadModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Input has to be set before Execute runs. Transform is overloaded, and C# picks
                // the overload from the argument's compile-time type, so passing the request
                // message selects the request-to-input mapping.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Output is read only after Execute has run. Because its static type differs from
                // the request's, the same Transform name resolves to the output-to-response
                // mapping.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            // Returned after both using blocks have disposed the transaction and the context.
            // Whatever Transform produced, null included, goes back to Execute unchanged.
            return response;
        }

        /// <summary>
        /// SaveDocumentOwner follows the same entry pattern. The explicit type arguments fix the
        /// request and response types of Execute, so the method group
        /// SaveDocumentOwnerImplementation converts to Execute's delegate parameter with exactly
        /// that signature.
        /// </summary>
        public virtual SaveDocumentOwnerResponseMessage SaveDocumentOwner(SaveDocumentOwnerRequestMessage request)
        {
            return Execute<SaveDocumentOwnerRequestMessage, SaveDocumentOwnerResponseMessage>(request, SaveDocumentOwnerImplementation);
        }

        /// <summary>
        /// Each call creates its own RepositoryContext and business transaction and touches no
        /// instance state of this class. Two calls therefore share nothing through this method's
        /// locals.
        /// </summary>
        protected virtual SaveDocumentOwnerResponseMessage SaveDocumentOwnerImplementation(SaveDocumentOwnerRequestMessage request)
        {
            SaveDocumentOwnerResponseMessage response = null;
            // The SaveDocumentOwnerBusinessTransaction is constructed with application, session
            // and process info, in that order, all read from the single request.Info. Changing
            // which fields the transaction receives means changing these three constructions.
            using (RepositoryContext context = new RepositoryContext())
            using (SaveDocumentOwnerBusinessTransaction businessTransaction = new SaveDocumentOwnerBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                // Runs the transaction against the Input just assigned. An exception here skips
                // the response mapping below, but both usings still dispose their resources as the
                // exception propagates.
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// FileExtensionSearch entry point. It is virtual and public, so a derived service can
        /// intercept the call before Execute, but routing must still reach
        /// FileExtensionSearchImplementation for the transaction to run.
        /// </summary>
        public virtual FileExtensionSearchResponseMessage FileExtensionSearch(FileExtensionSearchRequestMessage request)
        {
            return Execute<FileExtensionSearchRequestMessage, FileExtensionSearchResponseMessage>(request, FileExtensionSearchImplementation);
        }

        /// <summary>
        /// Runs FileExtensionSearchBusinessTransaction through the same input, execute, output
        /// sequence. The method's result is exactly the adapter's mapping of the transaction
        /// output, with no post-processing here.
        /// </summary>
        protected virtual FileExtensionSearchResponseMessage FileExtensionSearchImplementation(FileExtensionSearchRequestMessage request)
        {
            FileExtensionSearchResponseMessage response = null;
            // The context is opened before the transaction is constructed, so it already exists
            // during the transaction's constructor, its Execute and its disposal.
            using (RepositoryContext context = new RepositoryContext())
            using (FileExtensionSearchBusinessTransaction businessTransaction = new FileExtensionSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // If the adapter throws while mapping the request, Execute is never reached and no
                // Output is read. Both resources are still disposed.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// VSAGetContractNoticeDocuments entry. The operation name is kept exactly as the contract
        /// declares it, and the request and response types used with Execute are the ones declared
        /// in IDocumentsService for this member.
        /// </summary>
        public virtual VSAGetContractNoticeDocumentsResponseMessage VSAGetContractNoticeDocuments(VSAGetContractNoticeDocumentsRequestMessage request)
        {
            return Execute<VSAGetContractNoticeDocumentsRequestMessage, VSAGetContractNoticeDocumentsResponseMessage>(request, VSAGetContractNoticeDocumentsImplementation);
        }

        /// <summary>
        /// Pairs VSAGetContractNoticeDocumentsRequestMessage with
        /// VSAGetContractNoticeDocumentsBusinessTransaction. The adapter overloads are what link
        /// the message types to the transaction's input and output types.
        /// </summary>
        protected virtual VSAGetContractNoticeDocumentsResponseMessage VSAGetContractNoticeDocumentsImplementation(VSAGetContractNoticeDocumentsRequestMessage request)
        {
            VSAGetContractNoticeDocumentsResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (VSAGetContractNoticeDocumentsBusinessTransaction businessTransaction = new VSAGetContractNoticeDocumentsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Assignment order matters: the transaction reads Input during Execute, so setting
                // Input after Execute would leave the transaction running on whatever Input held
                // before.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The response is built while the transaction is still alive inside the using
                // block. Reading Output after disposal would be outside that lifetime.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// ChangeFile entry point. It only forwards the request and ChangeFileImplementation to
        /// Execute, so any failure handling visible to callers comes from Execute, not from this
        /// body.
        /// </summary>
        public virtual ChangeFileResponseMessage ChangeFile(ChangeFileRequestMessage request)
        {
            return Execute<ChangeFileRequestMessage, ChangeFileResponseMessage>(request, ChangeFileImplementation);
        }

        /// <summary>
        /// Builds the ChangeFile response through ChangeFileBusinessTransaction. Because the method
        /// is protected virtual, a subclass override replaces this whole sequence, including the
        /// creation of the context.
        /// </summary>
        protected virtual ChangeFileResponseMessage ChangeFileImplementation(ChangeFileRequestMessage request)
        {
            ChangeFileResponseMessage response = null;
            // Two resources are nested in one using statement chain. If the transaction
            // constructor throws, the already-created context is still disposed, because its using
            // has begun.
            using (RepositoryContext context = new RepositoryContext())
            using (ChangeFileBusinessTransaction businessTransaction = new ChangeFileBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Maps the request to the transaction's Input type. The compiler resolves this
                // call to the overload taking ChangeFileRequestMessage.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitFileExtensionManagementModel entry point. Execute receives this operation's
        /// implementation as a delegate, so the wrapped work always runs inside Execute, however
        /// Execute is written.
        /// </summary>
        public virtual InitFileExtensionManagementModelResponseMessage InitFileExtensionManagementModel(InitFileExtensionManagementModelRequestMessage request)
        {
            return Execute<InitFileExtensionManagementModelRequestMessage, InitFileExtensionManagementModelResponseMessage>(request, InitFileExtensionManagementModelImplementation);
        }

        /// <summary>
        /// Produces the InitFileExtensionManagementModel response by executing its business
        /// transaction once per call. The transaction object is never reused after this method
        /// returns.
        /// </summary>
        protected virtual InitFileExtensionManagementModelResponseMessage InitFileExtensionManagementModelImplementation(InitFileExtensionManagementModelRequestMessage request)
        {
            InitFileExtensionManagementModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitFileExtensionManagementModelBusinessTransaction businessTransaction = new InitFileExtensionManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The only place request data beyond Info reaches the transaction is through this
                // adapter call. Fields the adapter does not map never reach the transaction.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            // When no exception occurs, response holds the mapped output. The earlier null
            // initialisation only satisfies definite assignment for the variable declared outside
            // the usings.
            return response;
        }

        /// <summary>
        /// DocumentSearchByExt entry point. Execute's type arguments must match the
        /// implementation's parameter and return types exactly, or the method group will not
        /// convert.
        /// </summary>
        public virtual DocumentSearchByExtResponseMessage DocumentSearchByExt(DocumentSearchByExtRequestMessage request)
        {
            return Execute<DocumentSearchByExtRequestMessage, DocumentSearchByExtResponseMessage>(request, DocumentSearchByExtImplementation);
        }

        /// <summary>
        /// Executes DocumentSearchByExtBusinessTransaction. As with every operation here, the
        /// transaction's own logic decides the search, and this method only moves data in and out.
        /// </summary>
        protected virtual DocumentSearchByExtResponseMessage DocumentSearchByExtImplementation(DocumentSearchByExtRequestMessage request)
        {
            DocumentSearchByExtResponseMessage response = null;
            // A fresh RepositoryContext is opened for this call alone and disposed when the using
            // block ends, whether the block finishes normally or through an exception.
            using (RepositoryContext context = new RepositoryContext())
            using (DocumentSearchByExtBusinessTransaction businessTransaction = new DocumentSearchByExtBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Maps the transaction output to DocumentSearchByExtResponseMessage. An empty or
                // null Output is passed to the adapter as it stands, with no check here.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// SearchDocuments entry point, forwarded to Execute with SearchDocumentsImplementation. It
        /// sits apart from DocumentSearch and DocumentAsyncSearch, each of which has its own
        /// message types and transaction.
        /// </summary>
        public virtual SearchDocumentsResponseMessage SearchDocuments(SearchDocumentsRequestMessage request)
        {
            return Execute<SearchDocumentsRequestMessage, SearchDocumentsResponseMessage>(request, SearchDocumentsImplementation);
        }

        /// <summary>
        /// Runs SearchDocumentsBusinessTransaction: request to Input, Execute, then Output to
        /// response. None of these steps is optional, and skipping Execute would leave Output
        /// unread by any logic.
        /// </summary>
        protected virtual SearchDocumentsResponseMessage SearchDocumentsImplementation(SearchDocumentsRequestMessage request)
        {
            SearchDocumentsResponseMessage response = null;
            // The application, session and process info objects are created fresh for each call
            // from request.Info, so the transaction never sees info from another request.
            using (RepositoryContext context = new RepositoryContext())
            using (SearchDocumentsBusinessTransaction businessTransaction = new SearchDocumentsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The compile-time type of businessTransaction.Output chooses which Transform
                // overload builds the SearchDocumentsResponseMessage.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitDocumentSearchModel entry point. Like the other members, it adds no validation of
        /// its own before Execute.
        /// </summary>
        public virtual InitDocumentSearchModelResponseMessage InitDocumentSearchModel(InitDocumentSearchModelRequestMessage request)
        {
            return Execute<InitDocumentSearchModelRequestMessage, InitDocumentSearchModelResponseMessage>(request, InitDocumentSearchModelImplementation);
        }

        /// <summary>
        /// Builds the InitDocumentSearchModel response from
        /// InitDocumentSearchModelBusinessTransaction. A subclass can change the mapping or the
        /// transaction by overriding this protected virtual method.
        /// </summary>
        protected virtual InitDocumentSearchModelResponseMessage InitDocumentSearchModelImplementation(InitDocumentSearchModelRequestMessage request)
        {
            InitDocumentSearchModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitDocumentSearchModelBusinessTransaction businessTransaction = new InitDocumentSearchModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The request is transformed after the transaction has been constructed, so a
                // failure here disposes an already-built transaction and context.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitFileExtensionManagementBulkActionModel entry point. The long generic arguments
        /// simply name this operation's request and response message types for Execute.
        /// </summary>
        public virtual InitFileExtensionManagementBulkActionModelResponseMessage InitFileExtensionManagementBulkActionModel(InitFileExtensionManagementBulkActionModelRequestMessage request)
        {
            return Execute<InitFileExtensionManagementBulkActionModelRequestMessage, InitFileExtensionManagementBulkActionModelResponseMessage>(request, InitFileExtensionManagementBulkActionModelImplementation);
        }

        /// <summary>
        /// Executes InitFileExtensionManagementBulkActionModelBusinessTransaction for one request
        /// and maps its output. It shares no state with InitFileExtensionManagementModel, which
        /// uses its own transaction.
        /// </summary>
        protected virtual InitFileExtensionManagementBulkActionModelResponseMessage InitFileExtensionManagementBulkActionModelImplementation(InitFileExtensionManagementBulkActionModelRequestMessage request)
        {
            InitFileExtensionManagementBulkActionModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitFileExtensionManagementBulkActionModelBusinessTransaction businessTransaction = new InitFileExtensionManagementBulkActionModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Input assignment must precede Execute. The mapped input object is owned by the
                // transaction from here until disposal.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            // The response escapes the using scope. Only the mapped response object survives,
            // while the transaction and context are already disposed.
            return response;
        }

        /// <summary>
        /// DocumentAvailable entry point, delegating to Execute with
        /// DocumentAvailableImplementation as the work to wrap.
        /// </summary>
        public virtual DocumentAvailableResponseMessage DocumentAvailable(DocumentAvailableRequestMessage request)
        {
            return Execute<DocumentAvailableRequestMessage, DocumentAvailableResponseMessage>(request, DocumentAvailableImplementation);
        }

        /// <summary>
        /// Returns whatever DocumentAvailableBusinessTransaction reports, mapped through the
        /// adapter. This method adds no default if the output carries nothing.
        /// </summary>
        protected virtual DocumentAvailableResponseMessage DocumentAvailableImplementation(DocumentAvailableRequestMessage request)
        {
            DocumentAvailableResponseMessage response = null;
            // Nested using: dispose order is transaction first, then context. Keep that order if
            // the chain is edited, so the transaction never outlives the context it was built
            // beside.
            using (RepositoryContext context = new RepositoryContext())
            using (DocumentAvailableBusinessTransaction businessTransaction = new DocumentAvailableBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Runs only after a successful Execute, so response is never set from a failed
                // run.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// FileExtensionAllowedList entry point. Its contract types come from
        /// Fenlalio.CommonLibrary.Services.Contracts.Documents, imported at the top of the file.
        /// </summary>
        public virtual FileExtensionAllowedListResponseMessage FileExtensionAllowedList(FileExtensionAllowedListRequestMessage request)
        {
            return Execute<FileExtensionAllowedListRequestMessage, FileExtensionAllowedListResponseMessage>(request, FileExtensionAllowedListImplementation);
        }

        /// <summary>
        /// Runs FileExtensionAllowedListBusinessTransaction. Its request, input, output and
        /// response types are linked only by the adapter overloads, so a new field must be mapped
        /// in both directions to reach the caller.
        /// </summary>
        protected virtual FileExtensionAllowedListResponseMessage FileExtensionAllowedListImplementation(FileExtensionAllowedListRequestMessage request)
        {
            FileExtensionAllowedListResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (FileExtensionAllowedListBusinessTransaction businessTransaction = new FileExtensionAllowedListBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Maps FileExtensionAllowedListRequestMessage into the transaction's input type by
                // overload resolution.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetDocumentsById entry point. A null request reaches Execute unchanged, and this method
        /// does nothing to reject it.
        /// </summary>
        public virtual GetDocumentsByIdResponseMessage GetDocumentsById(GetDocumentsByIdRequestMessage request)
        {
            return Execute<GetDocumentsByIdRequestMessage, GetDocumentsByIdResponseMessage>(request, GetDocumentsByIdImplementation);
        }

        /// <summary>
        /// Executes GetDocumentsByIdBusinessTransaction and returns the mapped output. It is
        /// distinct from DocumentGetById and GetDocumentsPaginatedByIds, each of which has its own
        /// transaction type.
        /// </summary>
        protected virtual GetDocumentsByIdResponseMessage GetDocumentsByIdImplementation(GetDocumentsByIdRequestMessage request)
        {
            GetDocumentsByIdResponseMessage response = null;
            // The context and transaction are both scoped to this call. Nothing created here is
            // cached on the service instance.
            using (RepositoryContext context = new RepositoryContext())
            using (GetDocumentsByIdBusinessTransaction businessTransaction = new GetDocumentsByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Output is converted to GetDocumentsByIdResponseMessage while the transaction is
                // alive. Any lazy data in Output is therefore read before disposal.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetSignatureFilePathExternalIntegration entry point, forwarded to Execute unchanged.
        /// </summary>
        public virtual GetSignatureFilePathExternalIntegrationResponseMessage GetSignatureFilePathExternalIntegration(GetSignatureFilePathExternalIntegrationRequestMessage request)
        {
            return Execute<GetSignatureFilePathExternalIntegrationRequestMessage, GetSignatureFilePathExternalIntegrationResponseMessage>(request, GetSignatureFilePathExternalIntegrationImplementation);
        }

        /// <summary>
        /// Runs GetSignatureFilePathExternalIntegrationBusinessTransaction once and maps its output
        /// to the response. Overriding this method is the supported hook for changing that flow.
        /// </summary>
        protected virtual GetSignatureFilePathExternalIntegrationResponseMessage GetSignatureFilePathExternalIntegrationImplementation(GetSignatureFilePathExternalIntegrationRequestMessage request)
        {
            GetSignatureFilePathExternalIntegrationResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetSignatureFilePathExternalIntegrationBusinessTransaction businessTransaction = new GetSignatureFilePathExternalIntegrationBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // If request.Info was null, the info constructors above have already received null
                // before this step. What they do with it depends on their own code.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitDocumentEditModel entry point. It passes its own implementation to Execute, so the
        /// work stays inside Execute's handling.
        /// </summary>
        public virtual InitDocumentEditModelResponseMessage InitDocumentEditModel(InitDocumentEditModelRequestMessage request)
        {
            return Execute<InitDocumentEditModelRequestMessage, InitDocumentEditModelResponseMessage>(request, InitDocumentEditModelImplementation);
        }

        /// <summary>
        /// Produces the InitDocumentEditModel response through
        /// InitDocumentEditModelBusinessTransaction, in the fixed order: set Input, Execute, read
        /// Output.
        /// </summary>
        protected virtual InitDocumentEditModelResponseMessage InitDocumentEditModelImplementation(InitDocumentEditModelRequestMessage request)
        {
            InitDocumentEditModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitDocumentEditModelBusinessTransaction businessTransaction = new InitDocumentEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Input first: the transaction is constructed with only info objects, and this
                // assignment is how the request's data reaches it.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetDocumentType entry point. Execute's type arguments tie it to
        /// GetDocumentTypeRequestMessage and GetDocumentTypeResponseMessage.
        /// </summary>
        public virtual GetDocumentTypeResponseMessage GetDocumentType(GetDocumentTypeRequestMessage request)
        {
            return Execute<GetDocumentTypeRequestMessage, GetDocumentTypeResponseMessage>(request, GetDocumentTypeImplementation);
        }

        /// <summary>
        /// Executes GetDocumentTypeBusinessTransaction and maps the result back. An exception from
        /// any step leaves no partial response, because response is only assigned at the end.
        /// </summary>
        protected virtual GetDocumentTypeResponseMessage GetDocumentTypeImplementation(GetDocumentTypeRequestMessage request)
        {
            GetDocumentTypeResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetDocumentTypeBusinessTransaction businessTransaction = new GetDocumentTypeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                // Execute takes no arguments: everything it needs is the constructor info plus the
                // Input set just before.
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// SetDocumentStateWithFileId entry point. It has its own transaction and is separate from
        /// SetFileStateWithFileId.
        /// </summary>
        public virtual SetDocumentStateWithFileIdResponseMessage SetDocumentStateWithFileId(SetDocumentStateWithFileIdRequestMessage request)
        {
            return Execute<SetDocumentStateWithFileIdRequestMessage, SetDocumentStateWithFileIdResponseMessage>(request, SetDocumentStateWithFileIdImplementation);
        }

        /// <summary>
        /// Runs SetDocumentStateWithFileIdBusinessTransaction. Any changes it makes come from
        /// inside the transaction while the RepositoryContext opened here is still open.
        /// </summary>
        protected virtual SetDocumentStateWithFileIdResponseMessage SetDocumentStateWithFileIdImplementation(SetDocumentStateWithFileIdRequestMessage request)
        {
            SetDocumentStateWithFileIdResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (SetDocumentStateWithFileIdBusinessTransaction businessTransaction = new SetDocumentStateWithFileIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Maps the request. The file id and the target state travel only through the Input
                // the adapter produces.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// ExistsFileById entry point. It returns Execute's result directly, so callers see exactly
        /// what Execute yields.
        /// </summary>
        public virtual ExistsFileByIdResponseMessage ExistsFileById(ExistsFileByIdRequestMessage request)
        {
            return Execute<ExistsFileByIdRequestMessage, ExistsFileByIdResponseMessage>(request, ExistsFileByIdImplementation);
        }

        /// <summary>
        /// Executes ExistsFileByIdBusinessTransaction. The answer comes back only through Output
        /// mapped by the adapter, with no default applied here.
        /// </summary>
        protected virtual ExistsFileByIdResponseMessage ExistsFileByIdImplementation(ExistsFileByIdRequestMessage request)
        {
            ExistsFileByIdResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (ExistsFileByIdBusinessTransaction businessTransaction = new ExistsFileByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Converts the transaction output to ExistsFileByIdResponseMessage, picked by the
                // output's static type.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetFileByFileHashName entry point, handing GetFileByFileHashNameImplementation to
        /// Execute.
        /// </summary>
        public virtual GetFileByFileHashNameResponseMessage GetFileByFileHashName(GetFileByFileHashNameRequestMessage request)
        {
            return Execute<GetFileByFileHashNameRequestMessage, GetFileByFileHashNameResponseMessage>(request, GetFileByFileHashNameImplementation);
        }

        /// <summary>
        /// Runs GetFileByFileHashNameBusinessTransaction for the request's lookup value and maps
        /// the output. When nothing matches, the outcome is whatever the transaction and adapter
        /// return.
        /// </summary>
        protected virtual GetFileByFileHashNameResponseMessage GetFileByFileHashNameImplementation(GetFileByFileHashNameRequestMessage request)
        {
            GetFileByFileHashNameResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetFileByFileHashNameBusinessTransaction businessTransaction = new GetFileByFileHashNameBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The lookup key reaches the transaction only through this mapped Input.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitDocumentOldAlternateUploadModel entry point. It is a separate operation from
        /// InitDocumentAlternateUploadModel, with its own message and transaction types.
        /// </summary>
        public virtual InitDocumentOldAlternateUploadModelResponseMessage InitDocumentOldAlternateUploadModel(InitDocumentOldAlternateUploadModelRequestMessage request)
        {
            return Execute<InitDocumentOldAlternateUploadModelRequestMessage, InitDocumentOldAlternateUploadModelResponseMessage>(request, InitDocumentOldAlternateUploadModelImplementation);
        }

        /// <summary>
        /// Executes InitDocumentOldAlternateUploadModelBusinessTransaction. Do not merge it with
        /// the InitDocumentAlternateUploadModel path: the types differ, so the adapter overloads
        /// differ too.
        /// </summary>
        protected virtual InitDocumentOldAlternateUploadModelResponseMessage InitDocumentOldAlternateUploadModelImplementation(InitDocumentOldAlternateUploadModelRequestMessage request)
        {
            InitDocumentOldAlternateUploadModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitDocumentOldAlternateUploadModelBusinessTransaction businessTransaction = new InitDocumentOldAlternateUploadModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Transform resolves to the InitDocumentOldAlternateUploadModelRequestMessage
                // overload.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitAddUsersModel entry point, wrapped by Execute like every other operation here.
        /// </summary>
        public virtual InitAddUsersModelResponseMessage InitAddUsersModel(InitAddUsersModelRequestMessage request)
        {
            return Execute<InitAddUsersModelRequestMessage, InitAddUsersModelResponseMessage>(request, InitAddUsersModelImplementation);
        }

        /// <summary>
        /// Runs InitAddUsersModelBusinessTransaction. This path is separate from
        /// InitAddUsersGroupsModel and from InitEditUsersUsersGroupsBusinessUnitsModel.
        /// </summary>
        protected virtual InitAddUsersModelResponseMessage InitAddUsersModelImplementation(InitAddUsersModelRequestMessage request)
        {
            InitAddUsersModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitAddUsersModelBusinessTransaction businessTransaction = new InitAddUsersModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The response is built inside the using scope, from Output produced by the
                // Execute call above.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// DocumentSearch entry point. Execute's type arguments bind it to
        /// DocumentSearchRequestMessage and DocumentSearchResponseMessage.
        /// </summary>
        public virtual DocumentSearchResponseMessage DocumentSearch(DocumentSearchRequestMessage request)
        {
            return Execute<DocumentSearchRequestMessage, DocumentSearchResponseMessage>(request, DocumentSearchImplementation);
        }

        /// <summary>
        /// Executes DocumentSearchBusinessTransaction and returns its mapped output. The search
        /// itself happens inside the transaction, not in this method.
        /// </summary>
        protected virtual DocumentSearchResponseMessage DocumentSearchImplementation(DocumentSearchRequestMessage request)
        {
            DocumentSearchResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (DocumentSearchBusinessTransaction businessTransaction = new DocumentSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The request's criteria reach the transaction only through this Input.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// SignPDFDocument entry point, forwarded to Execute with its implementation.
        /// </summary>
        public virtual SignPDFDocumentResponseMessage SignPDFDocument(SignPDFDocumentRequestMessage request)
        {
            return Execute<SignPDFDocumentRequestMessage, SignPDFDocumentResponseMessage>(request, SignPDFDocumentImplementation);
        }

        /// <summary>
        /// Runs SignPDFDocumentBusinessTransaction once per call. It is separate from SignDocument,
        /// which has its own types.
        /// </summary>
        protected virtual SignPDFDocumentResponseMessage SignPDFDocumentImplementation(SignPDFDocumentRequestMessage request)
        {
            SignPDFDocumentResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (SignPDFDocumentBusinessTransaction businessTransaction = new SignPDFDocumentBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // If the adapter cannot map the request, the exception leaves before Execute, so
                // the transaction never runs.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// DocumentGetByIdsOwnerModelList entry point. The request type names the operation, and
        /// Execute receives the matching implementation.
        /// </summary>
        public virtual DocumentGetByIdsOwnerModelListResponseMessage DocumentGetByIdsOwnerModelList(DocumentGetByIdsOwnerModelListRequestMessage request)
        {
            return Execute<DocumentGetByIdsOwnerModelListRequestMessage, DocumentGetByIdsOwnerModelListResponseMessage>(request, DocumentGetByIdsOwnerModelListImplementation);
        }

        /// <summary>
        /// Executes DocumentGetByIdsOwnerModelListBusinessTransaction and maps its output. The ids
        /// it reads reach the transaction only through the Input mapped from the request.
        /// </summary>
        protected virtual DocumentGetByIdsOwnerModelListResponseMessage DocumentGetByIdsOwnerModelListImplementation(DocumentGetByIdsOwnerModelListRequestMessage request)
        {
            DocumentGetByIdsOwnerModelListResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (DocumentGetByIdsOwnerModelListBusinessTransaction businessTransaction = new DocumentGetByIdsOwnerModelListBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Maps the output to DocumentGetByIdsOwnerModelListResponseMessage. Null or empty
                // output is passed through to the adapter unchecked.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// DocumentAsyncSearch entry point. Despite the name, this method runs synchronously: it
        /// returns only after Execute has produced the response.
        /// </summary>
        public virtual DocumentAsyncSearchResponseMessage DocumentAsyncSearch(DocumentAsyncSearchRequestMessage request)
        {
            return Execute<DocumentAsyncSearchRequestMessage, DocumentAsyncSearchResponseMessage>(request, DocumentAsyncSearchImplementation);
        }

        /// <summary>
        /// Executes DocumentAsyncSearchBusinessTransaction to completion inside the using block
        /// before returning.
        /// </summary>
        protected virtual DocumentAsyncSearchResponseMessage DocumentAsyncSearchImplementation(DocumentAsyncSearchRequestMessage request)
        {
            DocumentAsyncSearchResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (DocumentAsyncSearchBusinessTransaction businessTransaction = new DocumentAsyncSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Input is mapped from DocumentAsyncSearchRequestMessage by overload resolution.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitDocumentDisplayModel entry point, passing InitDocumentDisplayModelImplementation to
        /// Execute.
        /// </summary>
        public virtual InitDocumentDisplayModelResponseMessage InitDocumentDisplayModel(InitDocumentDisplayModelRequestMessage request)
        {
            return Execute<InitDocumentDisplayModelRequestMessage, InitDocumentDisplayModelResponseMessage>(request, InitDocumentDisplayModelImplementation);
        }

        /// <summary>
        /// Runs InitDocumentDisplayModelBusinessTransaction and maps its output. It shares no
        /// locals or state with the edit model or upload model operations.
        /// </summary>
        protected virtual InitDocumentDisplayModelResponseMessage InitDocumentDisplayModelImplementation(InitDocumentDisplayModelRequestMessage request)
        {
            InitDocumentDisplayModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitDocumentDisplayModelBusinessTransaction businessTransaction = new InitDocumentDisplayModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The response is built from this transaction's Output alone.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitAddUsersGroupsModel entry point, wrapped by Execute.
        /// </summary>
        public virtual InitAddUsersGroupsModelResponseMessage InitAddUsersGroupsModel(InitAddUsersGroupsModelRequestMessage request)
        {
            return Execute<InitAddUsersGroupsModelRequestMessage, InitAddUsersGroupsModelResponseMessage>(request, InitAddUsersGroupsModelImplementation);
        }

        /// <summary>
        /// Executes InitAddUsersGroupsModelBusinessTransaction. It reads the same request.Info for
        /// all three info objects as every other operation here.
        /// </summary>
        protected virtual InitAddUsersGroupsModelResponseMessage InitAddUsersGroupsModelImplementation(InitAddUsersGroupsModelRequestMessage request)
        {
            InitAddUsersGroupsModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitAddUsersGroupsModelBusinessTransaction businessTransaction = new InitAddUsersGroupsModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Maps the output to InitAddUsersGroupsModelResponseMessage while the transaction
                // is still in scope.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetProcedureDocumentsConfidentiality entry point, forwarded to Execute.
        /// </summary>
        public virtual GetProcedureDocumentsConfidentialityResponseMessage GetProcedureDocumentsConfidentiality(GetProcedureDocumentsConfidentialityRequestMessage request)
        {
            return Execute<GetProcedureDocumentsConfidentialityRequestMessage, GetProcedureDocumentsConfidentialityResponseMessage>(request, GetProcedureDocumentsConfidentialityImplementation);
        }

        /// <summary>
        /// Runs GetProcedureDocumentsConfidentialityBusinessTransaction and maps its output. The
        /// values returned are decided inside the transaction, not here.
        /// </summary>
        protected virtual GetProcedureDocumentsConfidentialityResponseMessage GetProcedureDocumentsConfidentialityImplementation(GetProcedureDocumentsConfidentialityRequestMessage request)
        {
            GetProcedureDocumentsConfidentialityResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetProcedureDocumentsConfidentialityBusinessTransaction businessTransaction = new GetProcedureDocumentsConfidentialityBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The procedure data reaches the transaction only through this mapped Input.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// SignaturesValid entry point. Whatever the check reports comes back through the mapped
        /// response, with no interpretation here.
        /// </summary>
        public virtual SignaturesValidResponseMessage SignaturesValid(SignaturesValidRequestMessage request)
        {
            return Execute<SignaturesValidRequestMessage, SignaturesValidResponseMessage>(request, SignaturesValidImplementation);
        }

        /// <summary>
        /// Executes SignaturesValidBusinessTransaction. An exception from the transaction
        /// propagates out, and no response is built.
        /// </summary>
        protected virtual SignaturesValidResponseMessage SignaturesValidImplementation(SignaturesValidRequestMessage request)
        {
            SignaturesValidResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (SignaturesValidBusinessTransaction businessTransaction = new SignaturesValidBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Maps the output, so callers see the check's result only in the shape the adapter
                // gives SignaturesValidResponseMessage.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetDocumentsZIP entry point, delegating to Execute.
        /// </summary>
        public virtual GetDocumentsZIPResponseMessage GetDocumentsZIP(GetDocumentsZIPRequestMessage request)
        {
            return Execute<GetDocumentsZIPRequestMessage, GetDocumentsZIPResponseMessage>(request, GetDocumentsZIPImplementation);
        }

        /// <summary>
        /// Runs GetDocumentsZIPBusinessTransaction and returns the mapped output. Whatever content
        /// the transaction produces is carried in Output to the adapter.
        /// </summary>
        protected virtual GetDocumentsZIPResponseMessage GetDocumentsZIPImplementation(GetDocumentsZIPRequestMessage request)
        {
            GetDocumentsZIPResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetDocumentsZIPBusinessTransaction businessTransaction = new GetDocumentsZIPBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Output is read before the transaction is disposed, so anything it holds is
                // mapped while still available.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// FileGetById entry point. It is distinct from DocumentGetById and ExistsFileById, each of
        /// which has its own transaction type.
        /// </summary>
        public virtual FileGetByIdResponseMessage FileGetById(FileGetByIdRequestMessage request)
        {
            return Execute<FileGetByIdRequestMessage, FileGetByIdResponseMessage>(request, FileGetByIdImplementation);
        }

        /// <summary>
        /// Executes FileGetByIdBusinessTransaction for the request and maps its output back
        /// unchanged by this method.
        /// </summary>
        protected virtual FileGetByIdResponseMessage FileGetByIdImplementation(FileGetByIdRequestMessage request)
        {
            FileGetByIdResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (FileGetByIdBusinessTransaction businessTransaction = new FileGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The file id travels in the Input mapped here.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// SetFileStateWithFileId entry point. It is separate from SetDocumentStateWithFileId, with
        /// its own message types.
        /// </summary>
        public virtual SetFileStateWithFileIdResponseMessage SetFileStateWithFileId(SetFileStateWithFileIdRequestMessage request)
        {
            return Execute<SetFileStateWithFileIdRequestMessage, SetFileStateWithFileIdResponseMessage>(request, SetFileStateWithFileIdImplementation);
        }

        /// <summary>
        /// Runs SetFileStateWithFileIdBusinessTransaction, and any state change it makes happens
        /// during its Execute call.
        /// </summary>
        protected virtual SetFileStateWithFileIdResponseMessage SetFileStateWithFileIdImplementation(SetFileStateWithFileIdRequestMessage request)
        {
            SetFileStateWithFileIdResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (SetFileStateWithFileIdBusinessTransaction businessTransaction = new SetFileStateWithFileIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The response is built only when Execute completed without throwing.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetFileExtensionByCodeInMarketplace entry point, forwarded to Execute.
        /// </summary>
        public virtual GetFileExtensionByCodeInMarketplaceResponseMessage GetFileExtensionByCodeInMarketplace(GetFileExtensionByCodeInMarketplaceRequestMessage request)
        {
            return Execute<GetFileExtensionByCodeInMarketplaceRequestMessage, GetFileExtensionByCodeInMarketplaceResponseMessage>(request, GetFileExtensionByCodeInMarketplaceImplementation);
        }

        /// <summary>
        /// Executes GetFileExtensionByCodeInMarketplaceBusinessTransaction and maps the result. A
        /// code with no match yields whatever output the transaction produces.
        /// </summary>
        protected virtual GetFileExtensionByCodeInMarketplaceResponseMessage GetFileExtensionByCodeInMarketplaceImplementation(GetFileExtensionByCodeInMarketplaceRequestMessage request)
        {
            GetFileExtensionByCodeInMarketplaceResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetFileExtensionByCodeInMarketplaceBusinessTransaction businessTransaction = new GetFileExtensionByCodeInMarketplaceBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The code to look up is passed only inside the mapped Input.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// CleanAsyncDocuments entry point. Like the other members, it completes synchronously
        /// inside Execute.
        /// </summary>
        public virtual CleanAsyncDocumentsResponseMessage CleanAsyncDocuments(CleanAsyncDocumentsRequestMessage request)
        {
            return Execute<CleanAsyncDocumentsRequestMessage, CleanAsyncDocumentsResponseMessage>(request, CleanAsyncDocumentsImplementation);
        }

        /// <summary>
        /// Runs CleanAsyncDocumentsBusinessTransaction. Whatever it removes or changes is done
        /// inside its Execute call, while this call's context is open.
        /// </summary>
        protected virtual CleanAsyncDocumentsResponseMessage CleanAsyncDocumentsImplementation(CleanAsyncDocumentsRequestMessage request)
        {
            CleanAsyncDocumentsResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (CleanAsyncDocumentsBusinessTransaction businessTransaction = new CleanAsyncDocumentsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Maps the output to CleanAsyncDocumentsResponseMessage. This method does not
                // inspect what was cleaned.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetAsynchronousDocumentByMessageId entry point, wrapped by Execute.
        /// </summary>
        public virtual GetAsynchronousDocumentByMessageIdResponseMessage GetAsynchronousDocumentByMessageId(GetAsynchronousDocumentByMessageIdRequestMessage request)
        {
            return Execute<GetAsynchronousDocumentByMessageIdRequestMessage, GetAsynchronousDocumentByMessageIdResponseMessage>(request, GetAsynchronousDocumentByMessageIdImplementation);
        }

        /// <summary>
        /// Executes GetAsynchronousDocumentByMessageIdBusinessTransaction and maps its output. The
        /// message id reaches the transaction through the mapped Input.
        /// </summary>
        protected virtual GetAsynchronousDocumentByMessageIdResponseMessage GetAsynchronousDocumentByMessageIdImplementation(GetAsynchronousDocumentByMessageIdRequestMessage request)
        {
            GetAsynchronousDocumentByMessageIdResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetAsynchronousDocumentByMessageIdBusinessTransaction businessTransaction = new GetAsynchronousDocumentByMessageIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // When no document matches, the response is whatever the adapter builds from the
                // transaction's output.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// CanAccessDocument entry point. Callers receive the access answer only through the
        /// response mapped from the transaction output.
        /// </summary>
        public virtual CanAccessDocumentResponseMessage CanAccessDocument(CanAccessDocumentRequestMessage request)
        {
            return Execute<CanAccessDocumentRequestMessage, CanAccessDocumentResponseMessage>(request, CanAccessDocumentImplementation);
        }

        /// <summary>
        /// Runs CanAccessDocumentBusinessTransaction with application, session and process info
        /// from request.Info. Its decision can therefore rest only on those values and the mapped
        /// Input.
        /// </summary>
        protected virtual CanAccessDocumentResponseMessage CanAccessDocumentImplementation(CanAccessDocumentRequestMessage request)
        {
            CanAccessDocumentResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (CanAccessDocumentBusinessTransaction businessTransaction = new CanAccessDocumentBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The access result is taken from Output after Execute. An exception before this
                // point yields no response at all, not a negative answer.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitFileExtensionEditModel entry point, forwarded to Execute.
        /// </summary>
        public virtual InitFileExtensionEditModelResponseMessage InitFileExtensionEditModel(InitFileExtensionEditModelRequestMessage request)
        {
            return Execute<InitFileExtensionEditModelRequestMessage, InitFileExtensionEditModelResponseMessage>(request, InitFileExtensionEditModelImplementation);
        }

        /// <summary>
        /// Executes InitFileExtensionEditModelBusinessTransaction and maps its output. It is
        /// distinct from the file extension management model operations.
        /// </summary>
        protected virtual InitFileExtensionEditModelResponseMessage InitFileExtensionEditModelImplementation(InitFileExtensionEditModelRequestMessage request)
        {
            InitFileExtensionEditModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitFileExtensionEditModelBusinessTransaction businessTransaction = new InitFileExtensionEditModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Output is mapped by the InitFileExtensionEditModel overload of Transform.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// CUDDocument entry point. The type arguments tie Execute to CUDDocumentRequestMessage and
        /// CUDDocumentResponseMessage.
        /// </summary>
        public virtual CUDDocumentResponseMessage CUDDocument(CUDDocumentRequestMessage request)
        {
            return Execute<CUDDocumentRequestMessage, CUDDocumentResponseMessage>(request, CUDDocumentImplementation);
        }

        /// <summary>
        /// Runs CUDDocumentBusinessTransaction once per request. Everything it persists is done
        /// inside its Execute call, within the context opened here.
        /// </summary>
        protected virtual CUDDocumentResponseMessage CUDDocumentImplementation(CUDDocumentRequestMessage request)
        {
            CUDDocumentResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (CUDDocumentBusinessTransaction businessTransaction = new CUDDocumentBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Maps the request into the transaction's Input. What the transaction does with a
                // given request depends on that mapped Input.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitEditUsersUsersGroupsBusinessUnitsModel entry point, wrapped by Execute.
        /// </summary>
        public virtual InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage InitEditUsersUsersGroupsBusinessUnitsModel(InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage request)
        {
            return Execute<InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage, InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage>(request, InitEditUsersUsersGroupsBusinessUnitsModelImplementation);
        }

        /// <summary>
        /// Executes InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransaction and maps its
        /// output back to the response.
        /// </summary>
        protected virtual InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage InitEditUsersUsersGroupsBusinessUnitsModelImplementation(InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage request)
        {
            InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransaction businessTransaction = new InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The response comes only from this transaction's Output. No other operation's
                // result is combined here.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// DecryptDocuments entry point, forwarded to Execute.
        /// </summary>
        public virtual DecryptDocumentsResponseMessage DecryptDocuments(DecryptDocumentsRequestMessage request)
        {
            return Execute<DecryptDocumentsRequestMessage, DecryptDocumentsResponseMessage>(request, DecryptDocumentsImplementation);
        }

        /// <summary>
        /// Runs DecryptDocumentsBusinessTransaction. All handling of the documents takes place
        /// inside the transaction, and this method only moves messages.
        /// </summary>
        protected virtual DecryptDocumentsResponseMessage DecryptDocumentsImplementation(DecryptDocumentsRequestMessage request)
        {
            DecryptDocumentsResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (DecryptDocumentsBusinessTransaction businessTransaction = new DecryptDocumentsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The transaction's output is mapped to DecryptDocumentsResponseMessage before
                // disposal.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetDocumentsPaginatedByIds entry point. Any paging values travel in the request message,
        /// not as separate parameters.
        /// </summary>
        public virtual GetDocumentsPaginatedByIdsResponseMessage GetDocumentsPaginatedByIds(GetDocumentsPaginatedByIdsRequestMessage request)
        {
            return Execute<GetDocumentsPaginatedByIdsRequestMessage, GetDocumentsPaginatedByIdsResponseMessage>(request, GetDocumentsPaginatedByIdsImplementation);
        }

        /// <summary>
        /// Executes GetDocumentsPaginatedByIdsBusinessTransaction. The page selection is done by
        /// the transaction from the mapped Input.
        /// </summary>
        protected virtual GetDocumentsPaginatedByIdsResponseMessage GetDocumentsPaginatedByIdsImplementation(GetDocumentsPaginatedByIdsRequestMessage request)
        {
            GetDocumentsPaginatedByIdsResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetDocumentsPaginatedByIdsBusinessTransaction businessTransaction = new GetDocumentsPaginatedByIdsBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Paging and id values reach the transaction only through this Input.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// CreateAsyncDocument entry point. The call returns only after the creating transaction
        /// has finished.
        /// </summary>
        public virtual CreateAsyncDocumentResponseMessage CreateAsyncDocument(CreateAsyncDocumentRequestMessage request)
        {
            return Execute<CreateAsyncDocumentRequestMessage, CreateAsyncDocumentResponseMessage>(request, CreateAsyncDocumentImplementation);
        }

        /// <summary>
        /// Runs CreateAsyncDocumentBusinessTransaction, and what it records is created during
        /// Execute within this call's context.
        /// </summary>
        protected virtual CreateAsyncDocumentResponseMessage CreateAsyncDocumentImplementation(CreateAsyncDocumentRequestMessage request)
        {
            CreateAsyncDocumentResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (CreateAsyncDocumentBusinessTransaction businessTransaction = new CreateAsyncDocumentBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Maps the creation output back. The response carries only what the adapter copies
                // from Output.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// SignDocument entry point, forwarded to Execute. It is separate from SignPDFDocument.
        /// </summary>
        public virtual SignDocumentResponseMessage SignDocument(SignDocumentRequestMessage request)
        {
            return Execute<SignDocumentRequestMessage, SignDocumentResponseMessage>(request, SignDocumentImplementation);
        }

        /// <summary>
        /// Executes SignDocumentBusinessTransaction once and maps its output. A failure while
        /// signing propagates as an exception, not as a response.
        /// </summary>
        protected virtual SignDocumentResponseMessage SignDocumentImplementation(SignDocumentRequestMessage request)
        {
            SignDocumentResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (SignDocumentBusinessTransaction businessTransaction = new SignDocumentBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The response is built after a successful Execute, from this transaction's
                // Output.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetSignatureDocument entry point, wrapped by Execute.
        /// </summary>
        public virtual GetSignatureDocumentResponseMessage GetSignatureDocument(GetSignatureDocumentRequestMessage request)
        {
            return Execute<GetSignatureDocumentRequestMessage, GetSignatureDocumentResponseMessage>(request, GetSignatureDocumentImplementation);
        }

        /// <summary>
        /// Runs GetSignatureDocumentBusinessTransaction and maps its output. It is distinct from
        /// GetSignatureFilePathExternalIntegration.
        /// </summary>
        protected virtual GetSignatureDocumentResponseMessage GetSignatureDocumentImplementation(GetSignatureDocumentRequestMessage request)
        {
            GetSignatureDocumentResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetSignatureDocumentBusinessTransaction businessTransaction = new GetSignatureDocumentBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // The request is mapped to Input by the GetSignatureDocumentRequestMessage
                // overload.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// PersistDocumentList entry point. The whole list in one request is handled by a single
        /// transaction run.
        /// </summary>
        public virtual PersistDocumentListResponseMessage PersistDocumentList(PersistDocumentListRequestMessage request)
        {
            return Execute<PersistDocumentListRequestMessage, PersistDocumentListResponseMessage>(request, PersistDocumentListImplementation);
        }

        /// <summary>
        /// Executes PersistDocumentListBusinessTransaction once for the entire list, not once per
        /// item, inside one RepositoryContext.
        /// </summary>
        protected virtual PersistDocumentListResponseMessage PersistDocumentListImplementation(PersistDocumentListRequestMessage request)
        {
            PersistDocumentListResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (PersistDocumentListBusinessTransaction businessTransaction = new PersistDocumentListBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Every list entry the caller sends must survive the adapter mapping to reach the
                // transaction.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitSelectCompanyDocsModel entry point, forwarded to Execute.
        /// </summary>
        public virtual InitSelectCompanyDocsModelResponseMessage InitSelectCompanyDocsModel(InitSelectCompanyDocsModelRequestMessage request)
        {
            return Execute<InitSelectCompanyDocsModelRequestMessage, InitSelectCompanyDocsModelResponseMessage>(request, InitSelectCompanyDocsModelImplementation);
        }

        /// <summary>
        /// Runs InitSelectCompanyDocsModelBusinessTransaction and returns its mapped output.
        /// </summary>
        protected virtual InitSelectCompanyDocsModelResponseMessage InitSelectCompanyDocsModelImplementation(InitSelectCompanyDocsModelRequestMessage request)
        {
            InitSelectCompanyDocsModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitSelectCompanyDocsModelBusinessTransaction businessTransaction = new InitSelectCompanyDocsModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Output is converted to InitSelectCompanyDocsModelResponseMessage while the
                // transaction is in scope.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitSelectDocClassificationModel entry point, wrapped by Execute.
        /// </summary>
        public virtual InitSelectDocClassificationModelResponseMessage InitSelectDocClassificationModel(InitSelectDocClassificationModelRequestMessage request)
        {
            return Execute<InitSelectDocClassificationModelRequestMessage, InitSelectDocClassificationModelResponseMessage>(request, InitSelectDocClassificationModelImplementation);
        }

        /// <summary>
        /// Executes InitSelectDocClassificationModelBusinessTransaction and maps its output back to
        /// the caller.
        /// </summary>
        protected virtual InitSelectDocClassificationModelResponseMessage InitSelectDocClassificationModelImplementation(InitSelectDocClassificationModelRequestMessage request)
        {
            InitSelectDocClassificationModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitSelectDocClassificationModelBusinessTransaction businessTransaction = new InitSelectDocClassificationModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Mapping the request before Execute is what gives the transaction its Input.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// FileExtensionBlackList entry point. It is separate from FileExtensionAllowedList, with
        /// its own transaction and messages.
        /// </summary>
        public virtual FileExtensionBlackListResponseMessage FileExtensionBlackList(FileExtensionBlackListRequestMessage request)
        {
            return Execute<FileExtensionBlackListRequestMessage, FileExtensionBlackListResponseMessage>(request, FileExtensionBlackListImplementation);
        }

        /// <summary>
        /// Runs FileExtensionBlackListBusinessTransaction and maps its output. The list returned is
        /// decided by the transaction.
        /// </summary>
        protected virtual FileExtensionBlackListResponseMessage FileExtensionBlackListImplementation(FileExtensionBlackListRequestMessage request)
        {
            FileExtensionBlackListResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (FileExtensionBlackListBusinessTransaction businessTransaction = new FileExtensionBlackListBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // The output is mapped by the FileExtensionBlackList overload of Transform.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitDocumentManagementBulkActionModel entry point, forwarded to Execute.
        /// </summary>
        public virtual InitDocumentManagementBulkActionModelResponseMessage InitDocumentManagementBulkActionModel(InitDocumentManagementBulkActionModelRequestMessage request)
        {
            return Execute<InitDocumentManagementBulkActionModelRequestMessage, InitDocumentManagementBulkActionModelResponseMessage>(request, InitDocumentManagementBulkActionModelImplementation);
        }

        /// <summary>
        /// Executes InitDocumentManagementBulkActionModelBusinessTransaction. It is distinct from
        /// the file extension bulk action model operation.
        /// </summary>
        protected virtual InitDocumentManagementBulkActionModelResponseMessage InitDocumentManagementBulkActionModelImplementation(InitDocumentManagementBulkActionModelRequestMessage request)
        {
            InitDocumentManagementBulkActionModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitDocumentManagementBulkActionModelBusinessTransaction businessTransaction = new InitDocumentManagementBulkActionModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                // Input is mapped from InitDocumentManagementBulkActionModelRequestMessage.
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// DocumentGetById entry point, wrapped by Execute. It is separate from GetDocumentsById.
        /// </summary>
        public virtual DocumentGetByIdResponseMessage DocumentGetById(DocumentGetByIdRequestMessage request)
        {
            return Execute<DocumentGetByIdRequestMessage, DocumentGetByIdResponseMessage>(request, DocumentGetByIdImplementation);
        }

        /// <summary>
        /// Runs DocumentGetByIdBusinessTransaction for one request and maps its output unchanged by
        /// this method.
        /// </summary>
        protected virtual DocumentGetByIdResponseMessage DocumentGetByIdImplementation(DocumentGetByIdRequestMessage request)
        {
            DocumentGetByIdResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (DocumentGetByIdBusinessTransaction businessTransaction = new DocumentGetByIdBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // When no document matches, the response is whatever the adapter builds from
                // Output.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// GetCompanyRegistryFieldDocsByCompanyRegistryConfig entry point, forwarded to Execute
        /// with its implementation.
        /// </summary>
        public virtual GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage GetCompanyRegistryFieldDocsByCompanyRegistryConfig(GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage request)
        {
            return Execute<GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage, GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage>(request, GetCompanyRegistryFieldDocsByCompanyRegistryConfigImplementation);
        }

        /// <summary>
        /// Executes GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransaction and maps
        /// its output. The configuration value reaches the transaction only through the mapped
        /// Input.
        /// </summary>
        protected virtual GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage GetCompanyRegistryFieldDocsByCompanyRegistryConfigImplementation(GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage request)
        {
            GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransaction businessTransaction = new GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                // Maps the output before the transaction and the context are disposed.
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            return response;
        }

        /// <summary>
        /// InitDocumentUploaderModel entry point. It is the last operation in this set and follows
        /// the same Execute wrapping.
        /// </summary>
        public virtual InitDocumentUploaderModelResponseMessage InitDocumentUploaderModel(InitDocumentUploaderModelRequestMessage request)
        {
            return Execute<InitDocumentUploaderModelRequestMessage, InitDocumentUploaderModelResponseMessage>(request, InitDocumentUploaderModelImplementation);
        }

        /// <summary>
        /// Runs InitDocumentUploaderModelBusinessTransaction: request to Input, Execute, Output to
        /// response. It is distinct from the alternate upload model operations.
        /// </summary>
        protected virtual InitDocumentUploaderModelResponseMessage InitDocumentUploaderModelImplementation(InitDocumentUploaderModelRequestMessage request)
        {
            InitDocumentUploaderModelResponseMessage response = null;
            using (RepositoryContext context = new RepositoryContext())
            using (InitDocumentUploaderModelBusinessTransaction businessTransaction = new InitDocumentUploaderModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
            {
                businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
                response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
            // Returned after disposal of the transaction and the context. The adapter's result,
            // null included, is passed back to Execute.
            return response;
        }

    }
}
