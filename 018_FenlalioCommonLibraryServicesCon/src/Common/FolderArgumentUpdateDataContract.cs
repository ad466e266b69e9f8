/*
 * Serializes as FolderArgumentUpdate with every member inherited from
 * FolderArgumentUpdateDataContractGenerated, since this empty subclass only supplies the contract
 * name.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderArgumentUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderArgumentUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.FolderArgumentUpdateDataContractGenerated {
        
    }
}

#pragma warning restore 1591
