/*
 * Serves the DeleteStarredObject operation: while a repository context is open,
 * CommonServiceAdapter maps the request to the transaction's input, the transaction is executed,
 * and its output is mapped back into the response.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Implementation the DeleteStarredObject operation of this class hands to Execute.
    /// </summary>
    public abstract partial class CommonServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// Runs the DeleteStarredObjectBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual DeleteStarredObjectResponseMessage DeleteStarredObjectImplementation(DeleteStarredObjectRequestMessage request)
        {
            // Stays null until the output is mapped; if construction or Execute throws, the
            // exception leaves the method and nothing is returned.
            DeleteStarredObjectResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (DeleteStarredObjectBusinessTransaction businessTransaction = new DeleteStarredObjectBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = CommonServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is read after Execute and before the transaction is disposed.
                    response = CommonServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
    }
}
