/*
 * Makes the generated CUD validation message object request a WCF message contract. The
 * constructors only chain to the matching generated ones, so callers choose between passing an
 * IRequestCaller or a RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public class CUDValidationMessageObjectRequestMessage : CUDValidationMessageObjectRequestMessageGenerated
    {
        protected CUDValidationMessageObjectRequestMessage()
        {
        }

        public CUDValidationMessageObjectRequestMessage(SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDValidationMessageObjectRequestMessage(SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
