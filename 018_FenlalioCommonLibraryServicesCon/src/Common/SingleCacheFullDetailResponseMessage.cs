/*
 * Public single-cache full-detail reply type, adding nothing to the generated class but its name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [MessageContractAttribute()]
    public class SingleCacheFullDetailResponseMessage : SingleCacheFullDetailResponseMessageGenerated
    {
    }
}
