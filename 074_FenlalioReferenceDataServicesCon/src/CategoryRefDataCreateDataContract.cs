/*
 * Category create contract that adds no members. Its DataContract Name makes the wire type name
 * CategoryRefDataCreate rather than the class name, and every field comes from the base class.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

    [SerializableAttribute()]
    [DataContractAttribute(Namespace = "http://www.refdata-vendor.example/referencedata/Core", Name = "CategoryRefDataCreate")]
    public class CategoryRefDataCreateDataContract : CategoryRefDataCreateDataContractGenerated
    {
    }
}
