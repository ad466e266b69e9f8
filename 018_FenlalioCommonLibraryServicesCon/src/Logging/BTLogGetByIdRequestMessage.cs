/*
 * Exposes the get-by-id log request as a WCF message contract whose constructors only forward to
 * the generated base, so outside code must pass a request caller or request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using Generated;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class BTLogGetByIdRequestMessage : BTLogGetByIdRequestMessageGenerated
    {
        protected BTLogGetByIdRequestMessage()
        {
        }

        public BTLogGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public BTLogGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
