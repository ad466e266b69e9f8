namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Classe MenuConfigurationDataContract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="MenuConfiguration", Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.MenuConfigurationDataContractGenerated {
    }
}
