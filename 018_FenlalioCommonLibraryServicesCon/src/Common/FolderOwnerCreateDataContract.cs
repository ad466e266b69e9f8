/*
 * Exposes FolderOwnerCreateDataContractGenerated under the contract name FolderOwnerCreate without
 * adding members, so the base fixes its serialized shape.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderOwnerCreate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderOwnerCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.FolderOwnerCreateDataContractGenerated {
        
    }
}

#pragma warning restore 1591
