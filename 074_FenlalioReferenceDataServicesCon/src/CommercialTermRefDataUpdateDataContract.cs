/*
 * Publishes the update record under the wire contract name CommercialTermRefDataUpdate; all of its
 * serialized members come from the base class, and it adds none of its own.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CommercialTermRefDataUpdate", Namespace = "http://www.provider.example/referencedata/Core")]
    public class CommercialTermRefDataUpdateDataContract : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CommercialTermRefDataUpdateDataContractGenerated
    {
    }
}
