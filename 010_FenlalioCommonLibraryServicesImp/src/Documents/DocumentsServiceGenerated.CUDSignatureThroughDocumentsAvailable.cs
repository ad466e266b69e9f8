/*
 * Exposes document operations as pairs of methods: each public virtual entry point passes its
 * request and a matching protected virtual implementation, as a delegate, to the inherited generic
 * Execute, and the implementation does the work. Every implementation takes the same path. It
 * opens a RepositoryContext and builds an operation-specific business transaction from
 * application, session and process info read off the request's Info. It then maps the request into
 * the transaction's Input with DocumentsServiceAdapter.Transform, runs Execute, and maps Output
 * back into the response message. No state is shared between calls, because each call creates and
 * disposes its own context and transaction.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public abstract partial class DocumentsServiceGenerated : global::Fenlalio.CommonLibrary.SOA.ServiceImplementationBase
    {
        /// <summary>
        /// Changes document state through ChangeDocumentStateBusinessTransaction. Its shape is the
        /// one every implementation here repeats, so the step-by-step notes inside it hold for the
        /// others too.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.ChangeDocumentStateResponseMessage ChangeDocumentStateImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.ChangeDocumentStateRequestMessage request)
        {
            // Declared outside both using blocks so that the value assigned inside survives their
            // disposal and can be returned afterwards.
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.ChangeDocumentStateResponseMessage response = null;
            // The nested using statements dispose the transaction first and the context last. So
            // the transaction is built, executed and disposed entirely while the context is open.
            // If Execute or either Transform throws, both objects are still disposed and the
            // exception leaves this method with no response returned.
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                // All three info objects are built from the same Info property. The as cast yields
                // null when the request is null or not a RequestMessageDataContract. Reading Info
                // then throws NullReferenceException before any transaction exists, and only the
                // context is disposed.
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.ChangeDocumentStateBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    // Input has to be assigned before Execute runs. The Transform overload is
                    // picked at compile time from the argument's static type, here
                    // ChangeDocumentStateRequestMessage. Changing the message type therefore needs
                    // a matching overload on DocumentsServiceAdapter.
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    // Works on the Input set just above; Output is read only after this call
                    // returns.
                    documentsServiceBusinessTransaction.Execute();
                    // Output is mapped while still inside the using, so it is read before the
                    // transaction is disposed. The overload that fits Output's static type yields
                    // the ChangeDocumentStateResponseMessage.
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            // Reached only when construction, Execute and both mappings completed without
            // throwing.
            return response;
        }
        
        /// <summary>
        /// Does no work itself: it hands the request and CUDSignatureImplementation to Execute,
        /// with both message types given explicitly as type arguments.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDSignatureResponseMessage CUDSignature(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDSignatureRequestMessage request)
        {
            // The method group becomes a delegate bound to this instance. Because the target is
            // virtual, an override of CUDSignatureImplementation in a derived class is what
            // Execute ends up calling.
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDSignatureRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDSignatureResponseMessage>(request, CUDSignatureImplementation);
        }
        
        /// <summary>
        /// Repeats the context, transaction and mapping sequence, with
        /// CUDSignatureBusinessTransaction doing the work between the two Transform calls.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDSignatureResponseMessage CUDSignatureImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDSignatureRequestMessage request)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDSignatureResponseMessage response = null;
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                // CUDSignatureBusinessTransaction gets the caller's application, session and
                // process details, all taken from one Info object.
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDSignatureBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    documentsServiceBusinessTransaction.Execute();
                    // Maps the CUDSignature output into its response message before the
                    // transaction is disposed at the end of this block.
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Routes GetDocumentsInfo requests through Execute to GetDocumentsInfoImplementation. The
        /// explicit type arguments fix the request and response types for this call.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsInfoResponseMessage GetDocumentsInfo(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsInfoRequestMessage request)
        {
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsInfoRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsInfoResponseMessage>(request, GetDocumentsInfoImplementation);
        }
        
        /// <summary>
        /// Reads document information through GetDocumentsInfoBusinessTransaction while the outer
        /// RepositoryContext stays open for the transaction's whole lifetime.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsInfoResponseMessage GetDocumentsInfoImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsInfoRequestMessage request)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsInfoResponseMessage response = null;
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentsInfoBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    // Called exactly once per request. A new transaction is constructed on every
                    // call, so no instance carries results from an earlier request.
                    documentsServiceBusinessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Being virtual, this entry point lets a subclass add behaviour around the Execute call or
        /// replace it for EncryptDocuments requests.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.EncryptDocumentsResponseMessage EncryptDocuments(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.EncryptDocumentsRequestMessage request)
        {
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.EncryptDocumentsRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.EncryptDocumentsResponseMessage>(request, EncryptDocumentsImplementation);
        }
        
        /// <summary>
        /// Hands the work to EncryptDocumentsBusinessTransaction. Apart from Info, this method
        /// reads nothing from the request directly and only converts messages on the way in and
        /// out.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.EncryptDocumentsResponseMessage EncryptDocumentsImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.EncryptDocumentsRequestMessage request)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.EncryptDocumentsResponseMessage response = null;
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.EncryptDocumentsBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    // Only the request's mapped form reaches the transaction as Input; the
                    // transaction constructor has already consumed Info separately.
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    documentsServiceBusinessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Routes InitDocumentManagementModel requests through Execute to
        /// InitDocumentManagementModelImplementation.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementModelResponseMessage InitDocumentManagementModel(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementModelRequestMessage request)
        {
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementModelRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementModelResponseMessage>(request, InitDocumentManagementModelImplementation);
        }
        
        /// <summary>
        /// Follows the same open-context, build, map, execute, map-back sequence as the other
        /// implementations, using InitDocumentManagementModelBusinessTransaction.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementModelResponseMessage InitDocumentManagementModelImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementModelRequestMessage request)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementModelResponseMessage response = null;
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitDocumentManagementModelBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    // Any exception raised here skips the mapping below and propagates out after
                    // both objects are disposed.
                    documentsServiceBusinessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Entry point for SignatureGetById. It passes the implementation delegate rather than
        /// calling it directly, so the call goes through the inherited Execute.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureGetByIdResponseMessage SignatureGetById(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureGetByIdRequestMessage request)
        {
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureGetByIdRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureGetByIdResponseMessage>(request, SignatureGetByIdImplementation);
        }
        
        /// <summary>
        /// Looks up through SignatureGetByIdBusinessTransaction; the response is whatever the
        /// adapter builds from that transaction's Output.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureGetByIdResponseMessage SignatureGetByIdImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureGetByIdRequestMessage request)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureGetByIdResponseMessage response = null;
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignatureGetByIdBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    documentsServiceBusinessTransaction.Execute();
                    // Whatever value Transform returns, the method returns unchanged, with no
                    // further check here.
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Routes GetDocument requests through Execute to GetDocumentImplementation.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentResponseMessage GetDocument(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentRequestMessage request)
        {
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentResponseMessage>(request, GetDocumentImplementation);
        }
        
        /// <summary>
        /// Retrieves a document via GetDocumentBusinessTransaction, using the same nesting of
        /// context and transaction as every implementation here.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentResponseMessage GetDocumentImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentRequestMessage request)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentResponseMessage response = null;
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    // Input comes from the GetDocumentRequestMessage overload of Transform, chosen
                    // by the request's static type.
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    documentsServiceBusinessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Entry point for DeleteDocuments. Overriding GetDocument or any other pair leaves this
        /// pair untouched, because each pair is wired independently.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DeleteDocumentsResponseMessage DeleteDocuments(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DeleteDocumentsRequestMessage request)
        {
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DeleteDocumentsRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DeleteDocumentsResponseMessage>(request, DeleteDocumentsImplementation);
        }
        
        /// <summary>
        /// Runs DeleteDocumentsBusinessTransaction inside the context. Disposing that transaction
        /// before the context preserves the same inner-then-outer order as everywhere else.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DeleteDocumentsResponseMessage DeleteDocumentsImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DeleteDocumentsRequestMessage request)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DeleteDocumentsResponseMessage response = null;
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.DeleteDocumentsBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    // A throw here leaves response null inside the method, but the method itself
                    // never returns that null; the exception propagates instead.
                    documentsServiceBusinessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Routes CreateDocumentTag requests through Execute to CreateDocumentTagImplementation.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateDocumentTagResponseMessage CreateDocumentTag(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateDocumentTagRequestMessage request)
        {
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateDocumentTagRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateDocumentTagResponseMessage>(request, CreateDocumentTagImplementation);
        }
        
        /// <summary>
        /// Uses CreateDocumentTagBusinessTransaction; nothing about the tag is validated in this
        /// method itself, only mapped in and out.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateDocumentTagResponseMessage CreateDocumentTagImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateDocumentTagRequestMessage request)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.CreateDocumentTagResponseMessage response = null;
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                // The three info objects are constructed before the transaction's constructor
                // runs, in application, session, process argument order.
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CreateDocumentTagBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    documentsServiceBusinessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Entry point for GetDocumentByFileHashName, forwarding request and implementation
        /// delegate to Execute.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByFileHashNameResponseMessage GetDocumentByFileHashName(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByFileHashNameRequestMessage request)
        {
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByFileHashNameRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByFileHashNameResponseMessage>(request, GetDocumentByFileHashNameImplementation);
        }
        
        /// <summary>
        /// Finds a document through GetDocumentByFileHashNameBusinessTransaction; any matching on
        /// the request's fields happens there, not here.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByFileHashNameResponseMessage GetDocumentByFileHashNameImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByFileHashNameRequestMessage request)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByFileHashNameResponseMessage response = null;
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentByFileHashNameBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    // Maps the request into Input before Execute, since the transaction works only
                    // from Input.
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    documentsServiceBusinessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Routes GetDocumentById requests through Execute to GetDocumentByIdImplementation.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByIdResponseMessage GetDocumentById(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByIdRequestMessage request)
        {
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByIdRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByIdResponseMessage>(request, GetDocumentByIdImplementation);
        }
        
        /// <summary>
        /// Same sequence again with GetDocumentByIdBusinessTransaction. A maintainer changing the
        /// pattern must change every implementation, as nothing here factors it out.
        /// </summary>
        protected virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByIdResponseMessage GetDocumentByIdImplementation(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByIdRequestMessage request)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByIdResponseMessage response = null;
            using (var repositoryContext = new global::Fenlalio.CommonLibrary.Entities.RepositoryContext())
            {
                using (var documentsServiceBusinessTransaction = new global::Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentByIdBusinessTransaction(new global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info), new global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo((request as global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract).Info)))
                {
                    documentsServiceBusinessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    documentsServiceBusinessTransaction.Execute();
                    // Reads Output only after Execute has returned and before the using block
                    // disposes the transaction.
                    response = DocumentsServiceAdapter.Transform(documentsServiceBusinessTransaction.Output);
                }
            }
            return response;
        }
        
        /// <summary>
        /// Entry point for DocumentsAvailable; like the others, it passes its implementation as a
        /// delegate to Execute.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsAvailableResponseMessage DocumentsAvailable(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsAvailableRequestMessage request)
        {
            // The delegate is bound to this instance, so a derived class that overrides
            // DocumentsAvailableImplementation changes what runs here without touching this
            // method.
            return base.Execute<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsAvailableRequestMessage, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsAvailableResponseMessage>(request, DocumentsAvailableImplementation);
        }
    }
}
