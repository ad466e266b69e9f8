/*
 * Exposes the import reply in the AppProfiles namespace and inherits every member from
 * ImportApplicationUserProfileResponseMessageGenerated, adding only a public constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    
    [MessageContractAttribute()]
    public partial class ImportApplicationUserProfileResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ImportApplicationUserProfileResponseMessageGenerated
    {
        
        public ImportApplicationUserProfileResponseMessage() : base()
        {
        }
    }
}
