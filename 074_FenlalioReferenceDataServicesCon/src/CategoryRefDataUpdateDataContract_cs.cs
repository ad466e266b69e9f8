using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a data contract that can be updated.
    /// </summary>
    [Serializable()]
    [DataContract(Name="CategoryRefDataUpdate", Namespace="http://www.alnedex.pt/referencedata/Core")]
    public partial class CategoryRefDataUpdateDataContract : Generated.CategoryRefDataUpdateDataContractGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataUpdateDataContract"/> class.
        /// </summary>
        public CategoryRefDataUpdateDataContract() : base()
        {
        }

        #endregion

    }
}
