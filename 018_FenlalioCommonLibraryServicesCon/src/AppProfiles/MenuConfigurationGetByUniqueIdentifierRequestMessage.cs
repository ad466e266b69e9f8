/*
 * Gives the get-by-unique-identifier request its public name, inheriting both body members. Its
 * three constructors only chain to the matching generated constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Classe MenuConfigurationGetByUniqueIdentifierRequestMessage.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class MenuConfigurationGetByUniqueIdentifierRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.MenuConfigurationGetByUniqueIdentifierRequestMessageGenerated {
        
        /// <summary>
        /// Protected, keeping creation without a caller or request info to derived types.
        /// </summary>
        protected MenuConfigurationGetByUniqueIdentifierRequestMessage() {
        }
        
        /// <summary>
        /// Forwards reqCaller through the generated class to the base request contract.
        /// </summary>
        public MenuConfigurationGetByUniqueIdentifierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public MenuConfigurationGetByUniqueIdentifierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
