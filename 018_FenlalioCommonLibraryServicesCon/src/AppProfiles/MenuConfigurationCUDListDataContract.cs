namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Classe MenuConfigurationCUDListDataContract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<MenuConfigurationCreateDataContract, MenuConfigurationUpdateDataContract> {
    }
}
