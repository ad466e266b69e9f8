using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing
{

    /// <summary>
    /// DataContract for NIEIndexDataCreate
    /// <para>
    ///     This file is meant for customization. 
    /// </para>
    /// </summary>
    [Serializable()]
    [DataContract(Name = "NIEIndexDataCreate", Namespace = "http://schemas.example/commonlibrary/Indexing")]
    public class NIEIndexDataCreateDataContract : NIEIndexDataCreateDataContractGenerated
    {
    }
}
