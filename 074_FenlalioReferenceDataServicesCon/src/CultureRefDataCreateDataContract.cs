/*
 * Publishes the Culture create contract under the wire name CultureRefDataCreate; all members and
 * their required flags come from CultureRefDataCreateDataContractGenerated.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Culture ReferenceData create entity data contract
    /// </summary>
    [Serializable]
    [DataContract(Name = "CultureRefDataCreate", Namespace = "http://www.refdata.example/referencedata/Core")]
    public class CultureRefDataCreateDataContract : CultureRefDataCreateDataContractGenerated
    {
        /// <summary>
        /// Declares no members of its own, so an instance serializes exactly the base's data
        /// members.
        /// </summary>
        public CultureRefDataCreateDataContract() : base() { }
    }
}
