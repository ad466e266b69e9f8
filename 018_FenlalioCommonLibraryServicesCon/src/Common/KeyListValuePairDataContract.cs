using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name="KeyListValuePair",Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyListValuePairDataContract : KeyListValuePairDataContractGenerated
    {
    }
}
