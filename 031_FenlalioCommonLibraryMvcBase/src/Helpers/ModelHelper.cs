/*
 * Copies the model's version number onto a service data contract and keeps the contract's current
 * version when the model holds no value; the two overloads cover two contract types.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public class ModelHelper
    {
        public static void FillAuditData(EntityDataContract dc, MVCEntityModelBase model)
        {
            dc.VersionNumber = model.VersionNumber.Value.HasValue ? model.VersionNumber.Value.Value : dc.VersionNumber;
        }

        public static void FillAuditData(EntityExternalIntegrationDataContract dc, MVCEntityModelBase model)
        {
            dc.VersionNumber = model.VersionNumber.Value.HasValue ? model.VersionNumber.Value.Value : dc.VersionNumber;
        }
    }
}
