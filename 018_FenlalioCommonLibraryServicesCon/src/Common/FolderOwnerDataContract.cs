/*
 * Names FolderOwnerDataContractGenerated FolderOwner on the wire, and this type, not the create or
 * update variant, is what the folder contracts use for Owner.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderOwner", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderOwnerDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.FolderOwnerDataContractGenerated {
        
    }
}

#pragma warning restore 1591
