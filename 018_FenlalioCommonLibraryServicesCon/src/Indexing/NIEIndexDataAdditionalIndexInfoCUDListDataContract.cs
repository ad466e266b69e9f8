using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing
{

    /// <summary>
    /// CUD List DataContract containing any create, update or delete operations related to entity NIEIndexDataAdditionalIndexInfo
    /// <para>
    ///     This file is meant for customization. 
    /// </para>
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://schemas.example/commonlibrary/Indexing")]
    public class NIEIndexDataAdditionalIndexInfoCUDListDataContract : CUDListDataContract<NIEIndexDataAdditionalIndexInfoCreateDataContract, NIEIndexDataAdditionalIndexInfoUpdateDataContract>
    {
    }
}
