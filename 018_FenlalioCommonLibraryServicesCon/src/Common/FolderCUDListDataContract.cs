/*
 * Binds CUDListDataContract to the folder create and update contracts, and without a Name argument
 * its contract name is the class name itself.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<FolderCreateDataContract, FolderUpdateDataContract> {
        
    }
}

#pragma warning restore 1591
