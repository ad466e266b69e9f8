using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name="KeyValueIntPairUpdate",Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyValueIntPairUpdateDataContract : KeyValueIntPairUpdateDataContractGenerated
    {
    }
}
