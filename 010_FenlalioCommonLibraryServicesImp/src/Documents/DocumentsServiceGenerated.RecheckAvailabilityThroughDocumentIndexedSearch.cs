/*
 * Exposes document operations as pairs of methods: a public virtual entry point that passes its
 * request and a matching protected implementation to the inherited Execute of
 * ServiceImplementationBase. Every implementation shown follows one pipeline: open a
 * RepositoryContext, build the operation's business transaction from three info objects made from
 * the same request.Info, convert the request into the transaction's Input with
 * DocumentsServiceAdapter.Transform, call Execute, then convert the transaction's Output into the
 * response message. Nothing is kept between calls, because each call creates its own context and
 * transaction. Both layers are virtual, so a derived class can replace a whole operation or only
 * the work behind Execute.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Implementation;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.Documents;










namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// DocumentsServiceGenerated
    /// </summary>
    public abstract partial class DocumentsServiceGenerated : Fenlalio.CommonLibrary.SOA.ServiceImplementationBase
    #region IDocumentsServiceGenerated

    {

        
        /// <summary>
        /// Entry point for the recheck operation; it does no work itself and returns whatever the
        /// inherited Execute returns for this request.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.RecheckDocumentAvailabilityResponseMessage RecheckDocumentAvailability(Fenlalio.CommonLibrary.Services.Contracts.Documents.RecheckDocumentAvailabilityRequestMessage request)
        {
            // The method group becomes a delegate bound to this instance, and because the
            // implementation is virtual, an override in a derived class is what Execute ends up
            // invoking, with no change to this entry point.
            return base.Execute(request, RecheckDocumentAvailabilityImplementation);
        }
        
        #region Implementation

        /// <summary>
        /// Carries out one recheck: the request goes through the adapter into a business
        /// transaction, and the transaction's output comes back through the adapter as the response
        /// message.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.RecheckDocumentAvailabilityResponseMessage RecheckDocumentAvailabilityImplementation(Fenlalio.CommonLibrary.Services.Contracts.Documents.RecheckDocumentAvailabilityRequestMessage request)
        {
            // Declared outside both using blocks so that the value assigned inside them can still
            // be returned after the transaction and the context have been disposed.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.RecheckDocumentAvailabilityResponseMessage response = null;

            // Opened first and closed last: the transaction's using block is nested inside this
            // one, so the transaction is disposed before the context, also when Execute or a
            // Transform call throws.
            using (RepositoryContext context = new RepositoryContext())
            {
                // The application, session and process info objects are three separate instances
                // built from one request.Info, so all caller-supplied context reaches the
                // transaction from a single field of the request.
                using (Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.RecheckDocumentAvailabilityBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.RecheckDocumentAvailabilityBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Transform is overloaded and the argument's static type picks the overload;
                    // here it is the one that maps the request message to the transaction's input
                    // type.
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    // The three statements depend on this order: Input is assigned before Execute
                    // runs, and Output is read only after Execute returns.
                    businessTransaction.Execute();
                    // The other Transform overload, picked by the type of Output, builds the
                    // response message while the transaction is still alive, before its using
                    // block disposes it.
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            // Reached only when every step above finished without throwing; an exception instead
            // leaves through both using blocks, each disposing its object on the way out.
            return response;
        }
        
        #endregion
        
        /// <summary>
        /// Entry point for building a zip of documents; the response is whatever Execute returns
        /// for this request and implementation.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.GenerateDocumentAsynchronousZipResponseMessage GenerateDocumentAsynchronousZip(Fenlalio.CommonLibrary.Services.Contracts.Documents.GenerateDocumentAsynchronousZipRequestMessage request)
        {
            // Nothing is awaited here; the method returns the value Execute produces, following
            // the same delegation as every other operation in this class.
            return base.Execute(request, GenerateDocumentAsynchronousZipImplementation);
        }
        
        #region Implementation

        /// <summary>
        /// Same pipeline as the recheck implementation, bound to the zip generation transaction and
        /// its own request and response message types.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.GenerateDocumentAsynchronousZipResponseMessage GenerateDocumentAsynchronousZipImplementation(Fenlalio.CommonLibrary.Services.Contracts.Documents.GenerateDocumentAsynchronousZipRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.GenerateDocumentAsynchronousZipResponseMessage response = null;

            using (RepositoryContext context = new RepositoryContext())
            {
                // A new transaction is created for each call and held only in this local, so two
                // concurrent calls never share this object or its Input and Output.
                using (Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GenerateDocumentAsynchronousZipBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GenerateDocumentAsynchronousZipBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The response is built from Output before disposal; reading Output after the
                    // using block would touch a disposed transaction.
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        
        #endregion
        
        /// <summary>
        /// Entry point for the file extension operation, delegating to
        /// CUDFileExtensionImplementation through the inherited Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDFileExtensionResponseMessage CUDFileExtension(Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDFileExtensionRequestMessage request)
        {
            return base.Execute(request, CUDFileExtensionImplementation);
        }
        
        #region Implementation

        /// <summary>
        /// Runs the file extension transaction; every step that maps, executes or disposes is the
        /// same as in the other implementations, only the types differ.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDFileExtensionResponseMessage CUDFileExtensionImplementation(Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDFileExtensionRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDFileExtensionResponseMessage response = null;

            using (RepositoryContext context = new RepositoryContext())
            {
                // Built with the same three info objects as every other transaction in this class,
                // so this operation sees the caller context in the same shape.
                using (Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDFileExtensionBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDFileExtensionBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    // Execute receives no arguments; everything it works on was placed in Input on
                    // the line above.
                    businessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        
        #endregion
        
        /// <summary>
        /// Entry point for the external integration file path lookup, delegating to its
        /// implementation through Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentFilePathExternalIntegrationResponseMessage GetDocumentFilePathExternalIntegration(Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentFilePathExternalIntegrationRequestMessage request)
        {
            return base.Execute(request, GetDocumentFilePathExternalIntegrationImplementation);
        }
        
        #region Implementation

        /// <summary>
        /// Resolves the request through its own business transaction and maps the result back,
        /// following the shared pipeline.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentFilePathExternalIntegrationResponseMessage GetDocumentFilePathExternalIntegrationImplementation(Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentFilePathExternalIntegrationRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentFilePathExternalIntegrationResponseMessage response = null;

            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentFilePathExternalIntegrationBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentFilePathExternalIntegrationBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    // Runs inside the repository context opened above, which stays open until
                    // after the transaction has been disposed.
                    businessTransaction.Execute();
                    // Mapping happens here, inside the transaction's scope, so the response
                    // message carries the values Output held right after Execute.
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        
        #endregion
        
        /// <summary>
        /// Entry point that prepares the model for adding a single document, delegating through
        /// Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelResponseMessage InitAddSingleDocumentModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelRequestMessage request)
        {
            return base.Execute(request, InitAddSingleDocumentModelImplementation);
        }
        
        #region Implementation

        /// <summary>
        /// Builds the transaction for preparing the single document model and returns the mapped
        /// output as the response.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelResponseMessage InitAddSingleDocumentModelImplementation(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelResponseMessage response = null;

            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitAddSingleDocumentModelBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitAddSingleDocumentModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The adapter turns the contract request into the entity-side input, so the
                    // transaction works on its own input type and not on the service contract
                    // message.
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        
        #endregion
        
        /// <summary>
        /// Entry point that prepares the model for adding business units, delegating through
        /// Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelResponseMessage InitAddBusinessUnitsModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelRequestMessage request)
        {
            return base.Execute(request, InitAddBusinessUnitsModelImplementation);
        }
        
        #region Implementation

        /// <summary>
        /// Same pipeline again, bound to the business units model transaction and its message
        /// types.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelResponseMessage InitAddBusinessUnitsModelImplementation(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddBusinessUnitsModelResponseMessage response = null;

            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitAddBusinessUnitsModelBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitAddBusinessUnitsModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The Output overload of Transform is chosen by type here as well, producing
                    // an InitAddBusinessUnitsModelResponseMessage.
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        
        #endregion
        
        /// <summary>
        /// Entry point for looking up a document by owner code, delegating through Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByOwnerCodeResponseMessage GetDocumentByOwnerCode(Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByOwnerCodeRequestMessage request)
        {
            return base.Execute(request, GetDocumentByOwnerCodeImplementation);
        }
        
        #region Implementation

        /// <summary>
        /// Passes the owner code request into its transaction and maps the transaction's output
        /// back into the response message.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByOwnerCodeResponseMessage GetDocumentByOwnerCodeImplementation(Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByOwnerCodeRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentByOwnerCodeResponseMessage response = null;

            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentByOwnerCodeBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetDocumentByOwnerCodeBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input must be set before Execute on the next line; the transaction reads it
                    // only once it runs.
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        
        #endregion
        
        /// <summary>
        /// Entry point that prepares the confidentiality management model for procedure documents,
        /// delegating through Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.InitProcedureDocumentsConfidentialityManagementModelResponseMessage InitProcedureDocumentsConfidentialityManagementModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitProcedureDocumentsConfidentialityManagementModelRequestMessage request)
        {
            return base.Execute(request, InitProcedureDocumentsConfidentialityManagementModelImplementation);
        }
        
        #region Implementation

        /// <summary>
        /// Runs the procedure confidentiality transaction; apart from its types it matches the
        /// contract confidentiality implementation that follows.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.InitProcedureDocumentsConfidentialityManagementModelResponseMessage InitProcedureDocumentsConfidentialityManagementModelImplementation(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitProcedureDocumentsConfidentialityManagementModelRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.InitProcedureDocumentsConfidentialityManagementModelResponseMessage response = null;

            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitProcedureDocumentsConfidentialityManagementModelBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitProcedureDocumentsConfidentialityManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Maps the request into the transaction's input; the request's Info has
                    // already gone into the constructor, so the caller context reaches the
                    // transaction through both routes.
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        
        #endregion
        
        /// <summary>
        /// Entry point that prepares the confidentiality management model for contract documents,
        /// delegating through Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.InitContractDocumentsConfidentialityManagementModelResponseMessage InitContractDocumentsConfidentialityManagementModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitContractDocumentsConfidentialityManagementModelRequestMessage request)
        {
            return base.Execute(request, InitContractDocumentsConfidentialityManagementModelImplementation);
        }
        
        #region Implementation

        /// <summary>
        /// Contract-document counterpart of the procedure confidentiality implementation above,
        /// using its own transaction and message types.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.InitContractDocumentsConfidentialityManagementModelResponseMessage InitContractDocumentsConfidentialityManagementModelImplementation(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitContractDocumentsConfidentialityManagementModelRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.InitContractDocumentsConfidentialityManagementModelResponseMessage response = null;

            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitContractDocumentsConfidentialityManagementModelBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitContractDocumentsConfidentialityManagementModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // Input is set on a freshly constructed transaction, so no values left over
                    // from an earlier call can reach it.
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            return response;
        }
        
        #endregion
        
        /// <summary>
        /// Entry point for the indexed document search, delegating to
        /// DocumentIndexedSearchImplementation through Execute.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchResponseMessage DocumentIndexedSearch(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchRequestMessage request)
        {
            return base.Execute(request, DocumentIndexedSearchImplementation);
        }
        
        #region Implementation

        /// <summary>
        /// Runs the indexed search as a business transaction and maps its output to the search
        /// response message.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchResponseMessage DocumentIndexedSearchImplementation(Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchRequestMessage request)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchResponseMessage response = null;

            using (RepositoryContext context = new RepositoryContext())
            {
                using (Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.DocumentIndexedSearchBusinessTransaction businessTransaction = new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.DocumentIndexedSearchBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    // The search criteria travel inside the request message and reach the
                    // transaction only through this adapter mapping.
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Both Transform calls are static calls on DocumentsServiceAdapter, so the
                    // mapping holds no per-call state of its own in this class.
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }

            // Returns the mapped response after the transaction and the context have both been
            // disposed.
            return response;
        }
        
        #endregion
        
        /// <summary>
        /// Entry point for changing a document's state, following the same delegation pattern as
        /// the other operations in this class.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.Services.Contracts.Documents.ChangeDocumentStateResponseMessage ChangeDocumentState(Fenlalio.CommonLibrary.Services.Contracts.Documents.ChangeDocumentStateRequestMessage request)
        {
            // Passes the request and ChangeDocumentStateImplementation to Execute and returns
            // whatever Execute returns.
            return base.Execute(request, ChangeDocumentStateImplementation);
        }
        
    }
    #endregion
}
