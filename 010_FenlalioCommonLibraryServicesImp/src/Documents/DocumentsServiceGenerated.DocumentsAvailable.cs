/*
 * Answers a DocumentsAvailable request by converting it into a business transaction's input,
 * executing the transaction and converting its output back into a response message, all inside a
 * repository context that lasts for the whole call.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// Implementation the DocumentsAvailable operation of this class hands to Execute.
    /// </summary>
    public abstract partial class DocumentsServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// Runs the DocumentsAvailableBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual DocumentsAvailableResponseMessage DocumentsAvailableImplementation(DocumentsAvailableRequestMessage request)
        {
            // Set only after Execute succeeds; if any step throws, the exception propagates and
            // both using blocks still dispose their objects.
            DocumentsAvailableResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                // The application, session and process info are all built from the same
                // request.Info.
                using (DocumentsAvailableBusinessTransaction businessTransaction = new DocumentsAvailableBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = DocumentsServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // The output is converted before the transaction is disposed, while it is
                    // still readable.
                    response = DocumentsServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
    }
}
