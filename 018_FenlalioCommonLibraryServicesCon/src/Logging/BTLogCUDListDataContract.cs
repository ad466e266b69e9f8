namespace Fenlalio.CommonLibrary.Services.Contracts.Logging {
    
    using System.Runtime.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Logging")]
    public partial class BTLogCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<BTLogCreateDataContract, BTLogUpdateDataContract> {
    }
}
