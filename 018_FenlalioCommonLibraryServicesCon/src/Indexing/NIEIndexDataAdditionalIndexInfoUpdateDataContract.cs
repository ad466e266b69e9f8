using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing
{

    /// <summary>
    /// DataContract for NIEIndexDataAdditionalIndexInfoUpdate
    /// <para>
    ///     This file is meant for customization. 
    /// </para>
    /// </summary>
    [Serializable()]
    [DataContract(Name = "NIEIndexDataAdditionalIndexInfoUpdate", Namespace = "http://schemas.example/commonlibrary/Indexing")]
    public class NIEIndexDataAdditionalIndexInfoUpdateDataContract : NIEIndexDataAdditionalIndexInfoUpdateDataContractGenerated
    {
    }
}
