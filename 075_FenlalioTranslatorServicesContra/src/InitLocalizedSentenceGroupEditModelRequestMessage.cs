/*
 * Adds nothing to the generated edit request; each constructor passes its argument straight to the
 * base constructor of the same shape.
 */
namespace Fenlalio.Translator.Services.Contracts.Core {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitLocalizedSentenceGroupEditModelRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLocalizedSentenceGroupEditModelRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so outside code still needs a caller or request info to create it.
        /// </summary>
        protected InitLocalizedSentenceGroupEditModelRequestMessage() {
        }

        
        public InitLocalizedSentenceGroupEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public InitLocalizedSentenceGroupEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
