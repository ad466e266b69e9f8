/*
 * Core reference data version contract, published as ReferenceDataVersion. Every member comes from
 * the generated base.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "ReferenceDataVersion", Namespace = "http://schemas.example/referencedata/Core")]
    [Serializable]
    public class ReferenceDataVersionDataContract
        : Generated.ReferenceDataVersionDataContractGenerated
    {      
    }
}
