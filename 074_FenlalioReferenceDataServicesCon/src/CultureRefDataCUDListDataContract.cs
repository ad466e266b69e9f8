/*
 * Closes the generic CUDListDataContract over the Culture create and update contracts, so the
 * serializer sees one concrete type with a fixed, non-generic contract name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Culture ReferenceData create/update list data contract
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.refdata.example/referencedata/Core")]
    public class CultureRefDataCUDListDataContract : CUDListDataContract<CultureRefDataCreateDataContract, CultureRefDataUpdateDataContract>
    {
        /// <summary>
        /// Adds no state; construction is left entirely to the generic base.
        /// </summary>
        public CultureRefDataCUDListDataContract() : base() { }
    }
}
