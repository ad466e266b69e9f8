/*
 * Adds no members. Since constructors are not inherited, all three base constructors are
 * redeclared and forwarded unchanged, and the parameterless one stays protected so outside code
 * must pass a caller or info object.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class SignaturesValidRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignaturesValidRequestMessageGenerated {
        
        protected SignaturesValidRequestMessage() : 
                base() {
        }
        
        public SignaturesValidRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SignaturesValidRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
