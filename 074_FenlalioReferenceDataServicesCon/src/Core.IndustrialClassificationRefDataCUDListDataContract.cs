namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [DataContract(Namespace = "http://www.refdata-contracts.example/referencedata/Core")]
    [Serializable]
    public partial class IndustrialClassificationRefDataCUDListDataContract : CUDListDataContract<IndustrialClassificationRefDataCreateDataContract, IndustrialClassificationRefDataUpdateDataContract>
    {
    }
}
