/*
 * Subclass of the generated sentence edit request that adds nothing; each constructor forwards to
 * the base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSentenceEditModelRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitSentenceEditModelRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so outside code must use a caller or request info.
        /// </summary>
        protected InitSentenceEditModelRequestMessage() {
        }

        
        public InitSentenceEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public InitSentenceEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
