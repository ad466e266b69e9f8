/*
 * Public set-starred reply type, identical to the generated class apart from its name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [MessageContractAttribute()]
    public class SetStarredResponseMessage : SetStarredResponseMessageGenerated
    {
    }
}
