/*
 * Publishes the Culture update contract under the wire name CultureRefDataUpdate; members and
 * required flags are inherited unchanged from CultureRefDataUpdateDataContractGenerated.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Culture ReferenceData update entity data contract
    /// </summary>
    [Serializable]
    [DataContract(Name = "CultureRefDataUpdate", Namespace = "http://www.refdata.example/referencedata/Core")]
    public class CultureRefDataUpdateDataContract : CultureRefDataUpdateDataContractGenerated
    {
        /// <summary>
        /// Adds no state, so serialization covers only the base's members.
        /// </summary>
        public CultureRefDataUpdateDataContract() : base() { }
    }
}
