/*
 * Maps FolderOwnerUpdateDataContractGenerated to the contract name FolderOwnerUpdate; it declares
 * nothing, so every member, VersionNumber included, is inherited.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderOwnerUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderOwnerUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.FolderOwnerUpdateDataContractGenerated {
        
    }
}

#pragma warning restore 1591
