namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Classe MenuConfigurationElementCUDListDataContract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationElementCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<MenuConfigurationElementCreateDataContract, MenuConfigurationElementUpdateDataContract> {
    }
}
