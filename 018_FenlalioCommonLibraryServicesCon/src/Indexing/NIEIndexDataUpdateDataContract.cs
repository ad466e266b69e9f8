namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="NIEIndexDataUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Indexing")]
    [System.SerializableAttribute()]
    public partial class NIEIndexDataUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated.NIEIndexDataUpdateDataContractGenerated {
    }
}
