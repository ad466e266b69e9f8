/*
 * Binds the generic CUDListDataContract base to the select option create and update contracts;
 * with no Name given, the class name becomes the contract name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [Serializable()]
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Common")]
    public class SelectOptionModelCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<SelectOptionModelCreateDataContract, SelectOptionModelUpdateDataContract>
    {
    }
}
