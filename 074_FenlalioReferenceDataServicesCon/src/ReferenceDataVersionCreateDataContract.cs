/*
 * Core create contract for a reference data version. It is renamed ReferenceDataVersionCreate on
 * the wire, and all members come from the generated base.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "ReferenceDataVersionCreate", Namespace = "http://schemas.example/referencedata/Core")]
    [Serializable]
    public class ReferenceDataVersionCreateDataContract
        : Generated.ReferenceDataVersionCreateDataContractGenerated
    {      
    }
}
