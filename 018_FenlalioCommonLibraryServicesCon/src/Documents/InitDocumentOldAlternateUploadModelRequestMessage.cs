/*
 * Exposes the alternate-upload request under the Documents namespace. C# does not inherit
 * constructors, so the three here re-declare the base ones, forwarding an IRequestCaller or
 * RequestMessageInfo and keeping the parameterless constructor protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentOldAlternateUploadModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.InitDocumentOldAlternateUploadModelRequestMessageGenerated {

        protected InitDocumentOldAlternateUploadModelRequestMessage() {
        }

        public InitDocumentOldAlternateUploadModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitDocumentOldAlternateUploadModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
