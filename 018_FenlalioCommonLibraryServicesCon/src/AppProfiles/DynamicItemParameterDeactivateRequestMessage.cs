/*
 * Request message contract for deactivating dynamic item parameters; the ids travel in the
 * inherited DynamicItemParametersToDeactivate body member, and the constructors only forward to
 * that base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public partial class DynamicItemParameterDeactivateRequestMessage : Generated.DynamicItemParameterDeactivateRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected DynamicItemParameterDeactivateRequestMessage() : base() { }
        public DynamicItemParameterDeactivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public DynamicItemParameterDeactivateRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
