/*
 * Exposes the document-search request under the Documents namespace. Its constructors re-declare
 * the base ones, because C# does not inherit constructors, and they forward their argument
 * unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentSearchModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentSearchModelRequestMessageGenerated {

        protected InitDocumentSearchModelRequestMessage() {
        }

        public InitDocumentSearchModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitDocumentSearchModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
