namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Classe MenuConfigurationOwnerDataContract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="MenuConfigurationOwner", Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationOwnerDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.MenuConfigurationOwnerDataContractGenerated {
    }
}
