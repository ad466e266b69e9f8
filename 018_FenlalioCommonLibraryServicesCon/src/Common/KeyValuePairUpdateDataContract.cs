using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name="KeyValuePairUpdate",Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyValuePairUpdateDataContract : KeyValuePairUpdateDataContractGenerated
    {
    }
}
