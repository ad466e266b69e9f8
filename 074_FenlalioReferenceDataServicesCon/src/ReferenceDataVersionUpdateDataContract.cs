/*
 * Core update contract for a reference data version. It is renamed ReferenceDataVersionUpdate on
 * the wire, and all members come from the generated base.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "ReferenceDataVersionUpdate", Namespace = "http://schemas.example/referencedata/Core")]
    [Serializable]
    public class ReferenceDataVersionUpdateDataContract
        : Generated.ReferenceDataVersionUpdateDataContractGenerated
    {      
    }
}
