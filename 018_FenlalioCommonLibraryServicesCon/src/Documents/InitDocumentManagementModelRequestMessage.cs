/*
 * Exposes the management request under the Documents namespace. Constructors are not inherited in
 * C#, so these three repeat the base ones to keep IRequestCaller and RequestMessageInfo
 * construction available, with the parameterless constructor staying protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentManagementModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentManagementModelRequestMessageGenerated {

        protected InitDocumentManagementModelRequestMessage() {
        }

        public InitDocumentManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitDocumentManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
