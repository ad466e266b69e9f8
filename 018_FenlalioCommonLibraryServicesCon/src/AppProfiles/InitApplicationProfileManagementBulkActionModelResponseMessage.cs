/*
 * Exposes the bulk-action init reply in the AppProfiles namespace and inherits all of its members,
 * ApplicationUserProfilesSelected included, from the generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    
    [MessageContractAttribute()]
    public partial class InitApplicationProfileManagementBulkActionModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.InitApplicationProfileManagementBulkActionModelResponseMessageGenerated
    {
        
        public InitApplicationProfileManagementBulkActionModelResponseMessage() : base()
        {
        }
    }
}
