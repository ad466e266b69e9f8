/*
 * Adds no members. C# constructors are not inherited, so it redeclares all three of its base's
 * constructors and forwards each one unchanged, keeping the parameterless one protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class SignatureGetByIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureGetByIdRequestMessageGenerated {
        
        protected SignatureGetByIdRequestMessage() : 
                base() {
        }
        
        public SignatureGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SignatureGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
