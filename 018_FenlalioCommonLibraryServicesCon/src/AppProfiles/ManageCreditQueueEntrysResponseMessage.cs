/*
 * Exposes the credit queue reply in the AppProfiles namespace and inherits its NotProcessed list
 * from the generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    
    [MessageContractAttribute()]
    public partial class ManageCreditQueueEntrysResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ManageCreditQueueEntrysResponseMessageGenerated
    {
        
        public ManageCreditQueueEntrysResponseMessage() : base()
        {
        }
    }
}
