/*
 * Exposes two document service operations, InitDocumentUploaderModel and PersistDocumentList,
 * which share one path. The public method hands the request and its protected Implementation
 * method to the inherited Execute. The Implementation opens a RepositoryContext and builds the
 * business transaction from request.Info. It then maps the request to input through
 * DocumentsServiceAdapter, executes the transaction and maps its output back to a response
 * message. WCF runs the service as one shared instance with concurrent calls, so per-call data is
 * kept in locals.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Entities.Documents.BusinessTransactions;
namespace Fenlalio.Receiver.Services.Implementation.Documents
{
    /// <summary>
    /// DocumentsService co. Service Implementation: each operation runs its business transaction
    /// inside a repository context, with input and output mapped by DocumentsServiceAdapter.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class DocumentsServiceGenerated : ServiceImplementationBase, IDocumentsService
    {
        #region IDocumentsService Members

        /// <summary>
        /// DocumentsService co. Service Implementation - InitDocumentUploaderModel Method
        /// </summary>
        public virtual InitDocumentUploaderModelResponseMessage InitDocumentUploaderModel(InitDocumentUploaderModelRequestMessage request)
        {
            // The public and Implementation methods are both virtual, so a derived class can
            // override the entry point or only the work passed to Execute.
            return this.Execute(request, InitDocumentUploaderModelImplementation);
        }
        /// <summary>
        /// DocumentsService co. Service Implementation - InitDocumentUploaderModel Method
        /// </summary>
        protected virtual InitDocumentUploaderModelResponseMessage InitDocumentUploaderModelImplementation(InitDocumentUploaderModelRequestMessage request)
        {
            // On normal completion this holds the mapped output; if an exception leaves the using
            // blocks, it is never returned.
            InitDocumentUploaderModelResponseMessage response = null;
            // The context is not referenced below, but its using block spans the transaction;
            // nested using disposes the transaction first, then the context, even when Execute
            // throws.
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(InitDocumentUploaderModelBusinessTransaction businessTransaction = new InitDocumentUploaderModelBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    // Input must be set before Execute, and Output is read after Execute but
                    // before the transaction is disposed.
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion IDocumentsService Members

        #region IDocumentsService Members

        /// <summary>
        /// DocumentsService co. Service Implementation - PersistDocumentList Method
        /// </summary>
        public virtual PersistDocumentListResponseMessage PersistDocumentList(PersistDocumentListRequestMessage request)
        {
            // Same flow as InitDocumentUploaderModel, with the PersistDocumentList transaction and
            // adapter overloads.
            return this.Execute(request, PersistDocumentListImplementation);
        }
        /// <summary>
        /// DocumentsService co. Service Implementation - PersistDocumentList Method
        /// </summary>
        protected virtual PersistDocumentListResponseMessage PersistDocumentListImplementation(PersistDocumentListRequestMessage request)
        {
            PersistDocumentListResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using(PersistDocumentListBusinessTransaction businessTransaction = new PersistDocumentListBusinessTransaction(new ApplicationInfo(request.Info),new SessionInfo(request.Info),new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion IDocumentsService Members

    }
}
