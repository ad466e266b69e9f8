/*
 * Publishes FolderArgumentCreateDataContractGenerated under the contract name FolderArgumentCreate
 * and adds nothing, so its serialized form is exactly the base class members.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderArgumentCreate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderArgumentCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.FolderArgumentCreateDataContractGenerated {
        
    }
}

#pragma warning restore 1591
