namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Classe MenuConfigurationUpdateDataContract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="MenuConfigurationUpdate", Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.MenuConfigurationUpdateDataContractGenerated {
    }
}
