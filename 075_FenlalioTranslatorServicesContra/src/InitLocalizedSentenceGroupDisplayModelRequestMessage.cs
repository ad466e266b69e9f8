/*
 * Adds nothing to the generated display request of the same name. Its three constructors only
 * chain to the matching base constructors, so behaviour and body members come entirely from the
 * base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitLocalizedSentenceGroupDisplayModelRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitLocalizedSentenceGroupDisplayModelRequestMessageGenerated {
        
        /// <summary>
        /// Protected like the base, so creation still requires a caller or request info.
        /// </summary>
        protected InitLocalizedSentenceGroupDisplayModelRequestMessage() {
        }

        
        public InitLocalizedSentenceGroupDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public InitLocalizedSentenceGroupDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
