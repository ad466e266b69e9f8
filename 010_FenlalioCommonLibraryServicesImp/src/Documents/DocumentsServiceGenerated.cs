/*
 * Exposes eleven document operations as service methods on a single shared WCF service instance
 * that accepts concurrent calls. Each public method passes its request, together with a matching
 * protected implementation method, to the inherited Execute helper. Each implementation opens a
 * RepositoryContext and builds a business transaction from application, session and process info,
 * all taken from request.Info. It then converts the request into the transaction's Input with
 * DocumentsServiceAdapter.Transform, runs Execute, and maps Output back into the response with
 * another Transform overload. All per-call data lives in locals, so no state is shared between
 * calls.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using SOA = global::Fenlalio.CommonLibrary.SOA;
    using BusinessTransactions = global::Fenlalio.CommonLibrary.BusinessTransactions;
    using System;
    using System.ServiceModel;
    using System.Security.Permissions;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using global::Fenlalio.CommonLibrary.Entities;
    using global::System.Collections.Generic;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class DocumentsServiceGenerated : SOA.ServiceImplementationBase
    {
        /// <summary>
        /// Does no work itself: it hands the request and the implementation delegate to the
        /// inherited Execute, so whatever Execute does around the call is the same for every
        /// operation in this class.
        /// </summary>
        public virtual GetOwnersByFileHashNameResponseMessage GetOwnersByFileHashName(GetOwnersByFileHashNameRequestMessage request)
        {
            return Execute<GetOwnersByFileHashNameRequestMessage, GetOwnersByFileHashNameResponseMessage>(request, GetOwnersByFileHashNameImplementation);
        }
    
        /// <summary>
        /// Protected and virtual, so a subclass can replace the body while keeping the public
        /// contract and the Execute wrapping in GetOwnersByFileHashName.
        /// </summary>
        protected virtual GetOwnersByFileHashNameResponseMessage GetOwnersByFileHashNameImplementation(GetOwnersByFileHashNameRequestMessage request)
        {
            // Stays null until the output has been transformed; if Execute or either Transform
            // throws, the exception leaves the method and no response is returned.
            GetOwnersByFileHashNameResponseMessage result = null;
    
            // The two using statements nest, so the transaction is disposed first and the context
            // second, and both are disposed even when Execute or Transform throws.
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetOwnersByFileHashNameBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetOwnersByFileHashNameBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // Input has to be assigned before Execute runs; this Transform overload is picked
                // by the request message's static type, while the one further down is picked by
                // the transaction's output type.
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
    
                // Output is read while the transaction is still inside its using block, before it
                // is disposed.
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            // Reached only when every step succeeded, so the value here is whatever the output
            // Transform produced.
            return result;
        }
    
        /// <summary>
        /// Follows the same wrapper pattern, so adding an operation means adding a public wrapper,
        /// a protected implementation and a matching pair of Transform overloads.
        /// </summary>
        public virtual CUDFileResponseMessage CUDFile(CUDFileRequestMessage request)
        {
            return Execute<CUDFileRequestMessage, CUDFileResponseMessage>(request, CUDFileImplementation);
        }
    
        /// <summary>
        /// The body differs from the other operations only in its message types and its business
        /// transaction type.
        /// </summary>
        protected virtual CUDFileResponseMessage CUDFileImplementation(CUDFileRequestMessage request)
        {
            CUDFileResponseMessage result = null;
    
            // RepositoryContext is constructed before request.Info is read; if request is null,
            // the NullReferenceException comes from the inner initializer, and the outer using
            // still disposes the context.
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDFileBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDFileBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // The single request.Info object also feeds the three info constructors above, so
                // the transaction's application, session and process context all derive from one
                // caller-supplied value.
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
    
                // The response type is fixed by the assignment target, so a missing Transform
                // overload for CUDFile's output type fails at compile time rather than at run
                // time.
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            return result;
        }
    
        public virtual PersistTagListResponseMessage PersistTagList(PersistTagListRequestMessage request)
        {
            // Both type arguments are spelled out, so the delegate must take exactly this request
            // type and return exactly this response type.
            return Execute<PersistTagListRequestMessage, PersistTagListResponseMessage>(request, PersistTagListImplementation);
        }
    
        protected virtual PersistTagListResponseMessage PersistTagListImplementation(PersistTagListRequestMessage request)
        {
            PersistTagListResponseMessage result = null;
    
            // A new context and a new transaction are created on every call and never reused,
            // which matters because one service instance serves concurrent requests.
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.PersistTagListBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.PersistTagListBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // The request is not given to the transaction directly; the adapter builds the
                // transaction's input type from it.
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
    
                // Whatever Transform returns, including null if it returns null, becomes the
                // response that PersistTagList hands back through Execute.
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            return result;
        }
    
        public virtual InitFileExtensionDisplayModelResponseMessage InitFileExtensionDisplayModel(InitFileExtensionDisplayModelRequestMessage request)
        {
            // A subclass can override this public method to skip Execute, or override only the
            // implementation below to keep it.
            return Execute<InitFileExtensionDisplayModelRequestMessage, InitFileExtensionDisplayModelResponseMessage>(request, InitFileExtensionDisplayModelImplementation);
        }
    
        protected virtual InitFileExtensionDisplayModelResponseMessage InitFileExtensionDisplayModelImplementation(InitFileExtensionDisplayModelRequestMessage request)
        {
            InitFileExtensionDisplayModelResponseMessage result = null;
    
            // The transaction's Dispose runs before the context's Dispose because the inner using
            // block ends first.
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitFileExtensionDisplayModelBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitFileExtensionDisplayModelBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                // Execute is called exactly once per request; this method never retries.
                businessTransaction.Execute();
    
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            return result;
        }
    
        /// <summary>
        /// The response reflects only what the transaction's Execute put into Output by the time it
        /// returned.
        /// </summary>
        public virtual EnqueueDocumentsAsynchronousZipCreationResponseMessage EnqueueDocumentsAsynchronousZipCreation(EnqueueDocumentsAsynchronousZipCreationRequestMessage request)
        {
            return Execute<EnqueueDocumentsAsynchronousZipCreationRequestMessage, EnqueueDocumentsAsynchronousZipCreationResponseMessage>(request, EnqueueDocumentsAsynchronousZipCreationImplementation);
        }
    
        protected virtual EnqueueDocumentsAsynchronousZipCreationResponseMessage EnqueueDocumentsAsynchronousZipCreationImplementation(EnqueueDocumentsAsynchronousZipCreationRequestMessage request)
        {
            EnqueueDocumentsAsynchronousZipCreationResponseMessage result = null;
    
            // The same three info objects are built again here rather than cached, because
            // request.Info can differ from call to call.
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.EnqueueDocumentsAsynchronousZipCreationBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.EnqueueDocumentsAsynchronousZipCreationBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
    
                // The conversion back to the response happens inside the using block, so Transform
                // can still read Output before the transaction is disposed.
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            return result;
        }
    
        public virtual CreateTempDocumentResponseMessage CreateTempDocument(CreateTempDocumentRequestMessage request)
        {
            // Because the instance is shared and calls may overlap, any field added to this class
            // would be visible to every concurrent CreateTempDocument call.
            return Execute<CreateTempDocumentRequestMessage, CreateTempDocumentResponseMessage>(request, CreateTempDocumentImplementation);
        }
    
        protected virtual CreateTempDocumentResponseMessage CreateTempDocumentImplementation(CreateTempDocumentRequestMessage request)
        {
            CreateTempDocumentResponseMessage result = null;
    
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CreateTempDocumentBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CreateTempDocumentBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // An exception thrown in the input conversion stops the call before Execute runs,
                // and both disposables are still released.
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
    
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            return result;
        }
    
        /// <summary>
        /// Follows the same delegation pattern as every other public method here.
        /// </summary>
        public virtual GetSignatureIdResponseMessage GetSignatureId(GetSignatureIdRequestMessage request)
        {
            return Execute<GetSignatureIdRequestMessage, GetSignatureIdResponseMessage>(request, GetSignatureIdImplementation);
        }
    
        protected virtual GetSignatureIdResponseMessage GetSignatureIdImplementation(GetSignatureIdRequestMessage request)
        {
            GetSignatureIdResponseMessage result = null;
    
            // The context local is declared only to scope its lifetime to this call; it is
            // disposed when the block ends.
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetSignatureIdBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetSignatureIdBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                // Any exception from the business transaction escapes to Execute in the public
                // wrapper unchanged, since no catch appears in this method.
                businessTransaction.Execute();
    
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            return result;
        }
    
        public virtual GetContractDocumentsConfidentialityResponseMessage GetContractDocumentsConfidentiality(GetContractDocumentsConfidentialityRequestMessage request)
        {
            // Wraps GetContractDocumentsConfidentialityImplementation in the base class Execute.
            return Execute<GetContractDocumentsConfidentialityRequestMessage, GetContractDocumentsConfidentialityResponseMessage>(request, GetContractDocumentsConfidentialityImplementation);
        }
    
        protected virtual GetContractDocumentsConfidentialityResponseMessage GetContractDocumentsConfidentialityImplementation(GetContractDocumentsConfidentialityRequestMessage request)
        {
            GetContractDocumentsConfidentialityResponseMessage result = null;
    
            // The outer using ensures the context is released even if building any of the three
            // info objects from request.Info throws.
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetContractDocumentsConfidentialityBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetContractDocumentsConfidentialityBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
    
                // The returned message is produced only from the transaction's Output, not copied
                // from the request.
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            return result;
        }
    
        public virtual InitUserImageUploaderModelResponseMessage InitUserImageUploaderModel(InitUserImageUploaderModelRequestMessage request)
        {
            // The generic arguments must match the implementation's signature for the method-group
            // conversion to compile.
            return Execute<InitUserImageUploaderModelRequestMessage, InitUserImageUploaderModelResponseMessage>(request, InitUserImageUploaderModelImplementation);
        }
    
        protected virtual InitUserImageUploaderModelResponseMessage InitUserImageUploaderModelImplementation(InitUserImageUploaderModelRequestMessage request)
        {
            InitUserImageUploaderModelResponseMessage result = null;
    
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitUserImageUploaderModelBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitUserImageUploaderModelBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // Input is set once and not read back by this method.
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
    
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            return result;
        }
    
        public virtual DocumentSetArchivedStateResponseMessage DocumentSetArchivedState(DocumentSetArchivedStateRequestMessage request)
        {
            // As with every operation here, the class is abstract and partial, so this method runs
            // only through a concrete subclass hosted as the service.
            return Execute<DocumentSetArchivedStateRequestMessage, DocumentSetArchivedStateResponseMessage>(request, DocumentSetArchivedStateImplementation);
        }
    
        protected virtual DocumentSetArchivedStateResponseMessage DocumentSetArchivedStateImplementation(DocumentSetArchivedStateRequestMessage request)
        {
            DocumentSetArchivedStateResponseMessage result = null;
    
            // Same lifetime rule as above: both objects live exactly as long as this single call.
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.DocumentSetArchivedStateBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.DocumentSetArchivedStateBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                // The outcome of the operation is decided inside the transaction; this method only
                // moves data in and out.
                businessTransaction.Execute();
    
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            return result;
        }
    
        public virtual GetSignatureDetailResponseMessage GetSignatureDetail(GetSignatureDetailRequestMessage request)
        {
            // The last operation in the class uses the same Execute-plus-implementation pairing as
            // the ten before it.
            return Execute<GetSignatureDetailRequestMessage, GetSignatureDetailResponseMessage>(request, GetSignatureDetailImplementation);
        }
    
        protected virtual GetSignatureDetailResponseMessage GetSignatureDetailImplementation(GetSignatureDetailRequestMessage request)
        {
            GetSignatureDetailResponseMessage result = null;
    
            using (RepositoryContext context = new RepositoryContext())
            using (global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetSignatureDetailBusinessTransaction businessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetSignatureDetailBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo(request.Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo(request.Info)))
            {
                // The request-side Transform runs after both disposables exist, so a failure here
                // still disposes them.
                businessTransaction.Input = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(request);
                businessTransaction.Execute();
    
                // The transaction's Output is mapped to the response before either using block
                // closes.
                result = global::Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(businessTransaction.Output);
            }
    
            // Returns the transformed response; a null can only come from Transform itself, since
            // an exception skips this line.
            return result;
        }
    
    }
}
