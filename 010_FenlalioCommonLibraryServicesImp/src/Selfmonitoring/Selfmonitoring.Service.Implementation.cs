/*
 * Makes the generated self-monitoring operations a concrete service by deriving from
 * SelfmonitoringServiceGenerated and declaring ISelfmonitoringService. Its parameterless
 * constructor adds nothing, so every operation runs the inherited request-to-transaction path.
 */
using CommonLibrary = Fenlalio.CommonLibrary;
using CommonLibraryContracts = Fenlalio.CommonLibrary.Services.Contracts;

using EntitesBT = Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions;

using Fenlalio.CommonLibrary.Services.Implementation.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Services.Implementation.Selfmonitoring
{
    public class SelfmonitoringService : SelfmonitoringServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.ISelfmonitoringService
    {
        public SelfmonitoringService()
            : base()
        {
        }
    }
}
