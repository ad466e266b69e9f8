namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


    [DataContract( Name = "PlatformExternalItemCreate", Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    [Serializable()]
    public partial class PlatformExternalItemCreateDataContract : PlatformExternalItemCreateDataContractGenerated
    {
    }
}
