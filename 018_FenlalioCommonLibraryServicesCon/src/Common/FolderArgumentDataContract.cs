#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    
    
    /// <summary>
    /// Sets the wire name to FolderArgument in the shared namespace; changing either breaks
    /// existing peers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FolderArgument", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class FolderArgumentDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.FolderArgumentDataContractGenerated {
        
    }
}

#pragma warning restore 1591
