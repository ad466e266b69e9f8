/*
 * Public request type for the meta user action query. All three constructors pass straight to the
 * base, which holds EventType, CompanyCode and GetAuditFields.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetMetaUserActionByCompanyCodeRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetMetaUserActionByCompanyCodeRequestMessageGenerated
    {
		protected GetMetaUserActionByCompanyCodeRequestMessage(){}

        public GetMetaUserActionByCompanyCodeRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }


        public GetMetaUserActionByCompanyCodeRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
