/*
 * Specializes CUDListDataContract for the folder owner create and update contracts, and its wire
 * name is the class name, since no Name is set.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderOwnerCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<FolderOwnerCreateDataContract, FolderOwnerUpdateDataContract> {
        
    }
}

#pragma warning restore 1591
