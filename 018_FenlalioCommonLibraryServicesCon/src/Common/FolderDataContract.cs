/*
 * Gives FolderDataContractGenerated the contract name Folder as an empty subclass, so all data
 * members and ExtensionData come from the base.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Folder", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.FolderDataContractGenerated {
        
    }
}

#pragma warning restore 1591
