/*
 * Response message contract for dynamic item parameter activation; its public parameterless
 * constructor only chains to the generated base and adds nothing.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public partial class DynamicItemParameterActivateResponseMessage : Generated.DynamicItemParameterActivateResponseMessageGenerated
    {
        public DynamicItemParameterActivateResponseMessage() : base() { }
    }
}
