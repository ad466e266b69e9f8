/*
 * Response message contract for dynamic item activation; its public parameterless constructor only
 * chains to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public partial class DynamicItemActivateResponseMessage : Generated.DynamicItemActivateResponseMessageGenerated
    {
        public DynamicItemActivateResponseMessage() : base() { }
    }
}
