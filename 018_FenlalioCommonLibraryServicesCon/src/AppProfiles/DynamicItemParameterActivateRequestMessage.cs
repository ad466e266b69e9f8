/*
 * Request message contract for activating dynamic item parameters; the ids travel in the inherited
 * DynamicItemParametersToActivate body member, and the constructors only forward to that base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public partial class DynamicItemParameterActivateRequestMessage : Generated.DynamicItemParameterActivateRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected DynamicItemParameterActivateRequestMessage() : base() { }
        public DynamicItemParameterActivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public DynamicItemParameterActivateRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
