using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Common")]
    public partial class KeyValueIntPairCUDListDataContract : CUDListDataContract<KeyValueIntPairCreateDataContract, KeyValueIntPairUpdateDataContract>
    {
    }
}
