/*
 * Category list contract closed over the create and update category types. Every member comes from
 * CUDListDataContract, and this class only fixes the contract namespace.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.SOA;

    [SerializableAttribute()]
    [DataContractAttribute(Namespace = "http://www.refdata-vendor.example/referencedata/Core")]
    public class CategoryRefDataCUDListDataContract : CUDListDataContract<CategoryRefDataCreateDataContract, CategoryRefDataUpdateDataContract>
    {
    }
}
