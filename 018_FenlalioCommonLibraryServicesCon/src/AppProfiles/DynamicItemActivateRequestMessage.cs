/*
 * Request message contract for activating dynamic items; its constructors only forward to the
 * generated base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract]
    public partial class DynamicItemActivateRequestMessage : Generated.DynamicItemActivateRequestMessageGenerated
    {
        protected DynamicItemActivateRequestMessage() : base() { }
        /// <summary>
        /// Passes the caller unchanged to the base, as the request info overload below does with
        /// its argument; neither overload adds state.
        /// </summary>
        public DynamicItemActivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }
        public DynamicItemActivateRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
