namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles {
    
    
    /// <summary>
    /// Classe MenuConfigurationOwnerCUDListDataContract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class MenuConfigurationOwnerCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<MenuConfigurationOwnerCreateDataContract, MenuConfigurationOwnerUpdateDataContract> {
    }
}
