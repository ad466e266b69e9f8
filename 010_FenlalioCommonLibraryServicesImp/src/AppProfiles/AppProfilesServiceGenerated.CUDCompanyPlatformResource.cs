/*
 * Carries out the CUDCompanyPlatformResource operation. A RepositoryContext is opened first and
 * disposed last, and inside it a business transaction is built from three info objects, each read
 * from request.Info. The adapter fills Input before Execute runs and converts Output only after
 * Execute returns.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    /// <summary>
    /// Implementation the CUDCompanyPlatformResource operation of this class hands to Execute.
    /// </summary>
    public abstract partial class AppProfilesServiceGenerated : ServiceImplementationBase
    {
        /// <summary>
        /// Runs the CUDCompanyPlatformResourceBusinessTransaction for the request inside a repository context.
        /// </summary>
        protected virtual CUDCompanyPlatformResourceResponseMessage CUDCompanyPlatformResourceImplementation(CUDCompanyPlatformResourceRequestMessage request)
        {
            CUDCompanyPlatformResourceResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CUDCompanyPlatformResourceBusinessTransaction businessTransaction = new CUDCompanyPlatformResourceBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = AppProfilesServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    // Output is converted before the inner using ends, so the transaction is not
                    // yet disposed when it is read. An exception from any step skips the return
                    // but still disposes both scopes.
                    response = AppProfilesServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
    }
}
