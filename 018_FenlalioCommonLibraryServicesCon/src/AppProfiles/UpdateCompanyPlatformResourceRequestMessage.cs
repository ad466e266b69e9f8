/*
 * Exposes the generated update request message, repeating its three constructors because C#
 * constructors are not inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class UpdateCompanyPlatformResourceRequestMessage : UpdateCompanyPlatformResourceRequestMessageGenerated {
        
        /// <summary>
        /// Protected, matching the base, so only derived types can construct without a caller or
        /// request info.
        /// </summary>
        protected UpdateCompanyPlatformResourceRequestMessage() {
        }
        
        public UpdateCompanyPlatformResourceRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public UpdateCompanyPlatformResourceRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
