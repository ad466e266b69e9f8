/*
 * Marks the generated CUD content item request as a WCF message contract; the constructors add
 * nothing and pass the caller or request info straight to the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public class CUDContentItemRequestMessage : CUDContentItemRequestMessageGenerated
    {
        protected CUDContentItemRequestMessage()
        {
        }

        public CUDContentItemRequestMessage(SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDContentItemRequestMessage(SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
