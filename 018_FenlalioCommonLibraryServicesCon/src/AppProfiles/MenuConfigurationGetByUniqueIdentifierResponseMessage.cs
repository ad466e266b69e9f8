/*
 * Gives the get-by-unique-identifier response its public name, inheriting QueryResult unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Classe MenuConfigurationGetByUniqueIdentifierResponseMessage.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class MenuConfigurationGetByUniqueIdentifierResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.MenuConfigurationGetByUniqueIdentifierResponseMessageGenerated {
        
        /// <summary>
        /// Public parameterless constructor. QueryResult starts as null.
        /// </summary>
        public MenuConfigurationGetByUniqueIdentifierResponseMessage() {
        }
    }
}
