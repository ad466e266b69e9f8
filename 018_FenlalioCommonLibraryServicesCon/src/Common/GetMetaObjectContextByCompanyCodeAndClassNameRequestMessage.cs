/*
 * Public request type for the meta object context query. It forwards an IRequestCaller or
 * RequestMessageInfo straight to its base and adds nothing else.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetMetaObjectContextByCompanyCodeAndClassNameRequestMessageGenerated
    {
		/// <summary>
		/// Kept protected to match the base, so outside code still needs caller or request info.
		/// </summary>
		protected GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage(){}

        public GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }


        public GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
