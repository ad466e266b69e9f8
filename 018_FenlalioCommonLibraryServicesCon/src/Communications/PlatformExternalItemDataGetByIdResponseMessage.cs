/*
 * Exposes the generated get-by-id response under its public name with a public parameterless
 * constructor; the QueryResult body member comes from the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class PlatformExternalItemDataGetByIdResponseMessage : PlatformExternalItemDataGetByIdResponseMessageGenerated
    {
        public PlatformExternalItemDataGetByIdResponseMessage()
        {
        }
    }
}
