/*
 * Makes the generated CUD counter type mapping request a WCF message contract. Its constructors
 * only forward to the base, and the protected one leaves argument-free construction to derived
 * types.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public class CUDCounterTypeMappingRequestMessage : CUDCounterTypeMappingRequestMessageGenerated
    {
        protected CUDCounterTypeMappingRequestMessage()
        {
        }

        public CUDCounterTypeMappingRequestMessage(SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDCounterTypeMappingRequestMessage(SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
