// Concrete business transaction over 009's GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionGenerated,
// which 009 leaves abstract with no derived class; it runs the generated repository query unchanged.
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransaction : GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionGenerated
    {
        public GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
        }

        public GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
        }
    }
}
