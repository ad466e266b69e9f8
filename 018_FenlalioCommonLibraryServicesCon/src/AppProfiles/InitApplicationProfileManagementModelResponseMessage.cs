/*
 * Exposes the non-bulk init reply in the AppProfiles namespace and takes every member from
 * InitApplicationProfileManagementModelResponseMessageGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    
    [MessageContractAttribute()]
    public partial class InitApplicationProfileManagementModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.InitApplicationProfileManagementModelResponseMessageGenerated
    {
        
        public InitApplicationProfileManagementModelResponseMessage() : base()
        {
        }
    }
}
