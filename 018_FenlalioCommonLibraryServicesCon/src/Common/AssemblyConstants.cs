/*
 * Holds five assembly names as compile-time string constants. Because they are const, each value
 * is copied into any assembly that references it, so changing one takes effect there only after
 * that assembly is rebuilt.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
public sealed class AssemblyConstants
    {
        public const string OWNER_MEMPHIS_ASS_NAME = "Fenlalio.Apps.Memphis.ServerApplication";
        public const string OWNER_CORE_ASS_NAME = "Fenlalio.ECM.Acquisition.ServerApplication";
        public const string OWNER_COMMONLIB_ASS_NAME = "Fenlalio.CommonLibrary";
        public const string OWNER_ANO_INTEGRATION_EXTERNAL_ASS_NAME = "Fenlalio.Acquisition.Service.AnoIntegrationExternal";
        public const string OWNER_ERP_INTEGRATION_EXTERNAL_ASS_NAME = "Fenlalio.Acquisition.Service.ERPIntegrationExternal";
    }
}
