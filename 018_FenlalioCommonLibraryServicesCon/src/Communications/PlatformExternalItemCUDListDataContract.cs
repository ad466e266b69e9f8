namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    [Serializable()]
    public partial class PlatformExternalItemCUDListDataContract : CUDListDataContract<PlatformExternalItemCreateDataContract, PlatformExternalItemUpdateDataContract>
    {

    }
}
