/*
 * Response message contract for dynamic item deactivation; its public parameterless constructor
 * only chains to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public partial class DynamicItemDeactivateResponseMessage : Generated.DynamicItemDeactivateResponseMessageGenerated
    {
        public DynamicItemDeactivateResponseMessage() : base() { }
    }
}
