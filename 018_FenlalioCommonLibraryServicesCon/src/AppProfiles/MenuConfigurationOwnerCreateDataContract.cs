namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Classe MenuConfigurationOwnerCreateDataContract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="MenuConfigurationOwnerCreate", Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationOwnerCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.MenuConfigurationOwnerCreateDataContractGenerated {
    }
}
