/*
 * Closes the generic CUDListDataContract over the folder argument create and update contracts. No
 * Name is given, so the wire name stays the class name.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderArgumentCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<FolderArgumentCreateDataContract, FolderArgumentUpdateDataContract> {
        
    }
}

#pragma warning restore 1591
