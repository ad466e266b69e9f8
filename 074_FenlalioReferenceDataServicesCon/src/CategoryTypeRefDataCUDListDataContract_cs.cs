using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Data Contract represents a list of entities to Create, Update or Delete.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/referencedata/Core")]
    public partial class CategoryTypeRefDataCUDListDataContract : CUDListDataContract<CategoryTypeRefDataCreateDataContract, CategoryTypeRefDataUpdateDataContract>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataCUDListDataContract"/> class.
        /// </summary>
        public CategoryTypeRefDataCUDListDataContract()
        {
        }

        #endregion

    }
}
