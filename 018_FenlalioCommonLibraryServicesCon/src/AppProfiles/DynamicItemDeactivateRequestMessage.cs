/*
 * Request message contract for deactivating dynamic items; the ids travel in the inherited
 * DynamicItemsToDeactivate body member, and the constructors only forward to that base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public partial class DynamicItemDeactivateRequestMessage : Generated.DynamicItemDeactivateRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected DynamicItemDeactivateRequestMessage() : base() { }
        public DynamicItemDeactivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public DynamicItemDeactivateRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
