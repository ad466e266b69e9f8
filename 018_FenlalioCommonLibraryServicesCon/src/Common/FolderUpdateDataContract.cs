/*
 * Gives FolderUpdateDataContractGenerated the contract name FolderUpdate, and as the body is
 * empty, serialization covers exactly the base class members.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.FolderUpdateDataContractGenerated {
        
    }
}

#pragma warning restore 1591
