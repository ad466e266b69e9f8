namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using Generated;

    using System.Runtime.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BTLogCreate", Namespace="http://www.alnedex.pt/commonlibrary/Logging")]
    public partial class BTLogCreateDataContract : BTLogCreateDataContractGenerated
    {
    }
}
