namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Classe MenuConfigurationOwnerUpdateDataContract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="MenuConfigurationOwnerUpdate", Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationOwnerUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.MenuConfigurationOwnerUpdateDataContractGenerated {
    }
}
