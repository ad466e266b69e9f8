/*
 * Names the Culture read contract CultureRefData on the wire and adds nothing else; its members
 * come from CultureRefDataDataContractGenerated.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Culture ReferenceData entity data contract
    /// </summary>
    [Serializable]
    [DataContract(Name = "CultureRefData", Namespace = "http://www.refdata.example/referencedata/Core")]
    public class CultureRefDataDataContract : CultureRefDataDataContractGenerated
    {
        /// <summary>
        /// Empty, so every field keeps the default its base leaves.
        /// </summary>
        public CultureRefDataDataContract() : base() { }
    }
}
