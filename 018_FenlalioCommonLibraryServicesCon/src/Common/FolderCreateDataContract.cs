/*
 * Publishes FolderCreateDataContractGenerated as FolderCreate, adding no members, so the base
 * class alone decides what is written and read.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderCreate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.FolderCreateDataContractGenerated {
        
    }
}

#pragma warning restore 1591
