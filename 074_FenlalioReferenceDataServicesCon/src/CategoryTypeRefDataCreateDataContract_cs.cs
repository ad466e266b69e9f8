using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a data contract that can be created.
    /// </summary>
    [Serializable()]
    [DataContract(Name="CategoryTypeRefDataCreate", Namespace="http://www.alnedex.pt/referencedata/Core")]
    public partial class CategoryTypeRefDataCreateDataContract : Generated.CategoryTypeRefDataCreateDataContractGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataCreateDataContract"/> class.
        /// </summary>
        public CategoryTypeRefDataCreateDataContract() : base()
        {
        }

        #endregion

    }
}
