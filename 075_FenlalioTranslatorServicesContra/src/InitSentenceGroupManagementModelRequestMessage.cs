/*
 * Subclass of the generated group management request with no members of its own; the constructors
 * forward to the base.
 */
namespace Fenlalio.Translator.Services.Contracts.Core {
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSentenceGroupManagementModelRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.InitSentenceGroupManagementModelRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so creating it needs a caller or request info.
        /// </summary>
        protected InitSentenceGroupManagementModelRequestMessage() {
        }

        
        public InitSentenceGroupManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public InitSentenceGroupManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
