using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a Data Contract to transfer CategoryTypeRefData.
    /// </summary>
    [Serializable()]
    [DataContract(Name="CategoryTypeRefData", Namespace="http://www.alnedex.pt/referencedata/Core")]
    public partial class CategoryTypeRefDataDataContract : Generated.CategoryTypeRefDataDataContractGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataDataContract"/> class.
        /// </summary>
        public CategoryTypeRefDataDataContract() : base()
        {
        }

        #endregion

    }
}
