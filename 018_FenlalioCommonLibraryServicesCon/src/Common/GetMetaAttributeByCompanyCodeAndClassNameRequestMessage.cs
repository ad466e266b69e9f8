/*
 * Public request type for the meta-attribute query. It mirrors the three constructors of its base
 * and forwards caller or request info unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetMetaAttributeByCompanyCodeAndClassNameRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetMetaAttributeByCompanyCodeAndClassNameRequestMessageGenerated
    {
		/// <summary>
		/// Protected, as in the base, so both levels keep the same construction rules.
		/// </summary>
		protected GetMetaAttributeByCompanyCodeAndClassNameRequestMessage(){}

        public GetMetaAttributeByCompanyCodeAndClassNameRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }


        public GetMetaAttributeByCompanyCodeAndClassNameRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
