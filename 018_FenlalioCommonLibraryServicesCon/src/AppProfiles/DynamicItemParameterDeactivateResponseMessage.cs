/*
 * Response message contract for dynamic item parameter deactivation; its public parameterless
 * constructor only chains to the generated base and adds nothing.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public partial class DynamicItemParameterDeactivateResponseMessage : Generated.DynamicItemParameterDeactivateResponseMessageGenerated
    {
        public DynamicItemParameterDeactivateResponseMessage() : base() { }
    }
}
