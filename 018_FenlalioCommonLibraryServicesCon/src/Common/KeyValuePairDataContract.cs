using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name="KeyValuePair",Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyValuePairDataContract : KeyValuePairDataContractGenerated
    {
    }
}
