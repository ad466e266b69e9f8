/*
 * Subclass of the generated sentence display request with no members of its own; the constructors
 * only chain to the base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSentenceDisplayModelRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitSentenceDisplayModelRequestMessageGenerated {
        
        /// <summary>
        /// Protected, keeping creation tied to a caller or request info.
        /// </summary>
        protected InitSentenceDisplayModelRequestMessage() {
        }

        
        public InitSentenceDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public InitSentenceDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
