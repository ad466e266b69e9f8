using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing
{

    /// <summary>
    /// DataContract for NIEIndexDataAdditionalIndexInfoCreate
    /// <para>
    ///     This file is meant for customization. 
    /// </para>
    /// </summary>
    [Serializable()]
    [DataContract(Name = "NIEIndexDataAdditionalIndexInfoCreate", Namespace = "http://schemas.example/commonlibrary/Indexing")]
    public class NIEIndexDataAdditionalIndexInfoCreateDataContract : NIEIndexDataAdditionalIndexInfoCreateDataContractGenerated
    {
    }
}
