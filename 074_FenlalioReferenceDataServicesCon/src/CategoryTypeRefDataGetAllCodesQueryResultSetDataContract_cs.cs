using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a data contract to pass all codes query result sets of category type ref datas.
    /// </summary>
    [Serializable()]
    [DataContract(Name="CategoryTypeRefDataGetAllCodesQueryResultSet", Namespace="http://www.alnedex.pt/referencedata/Core")]
    public partial class CategoryTypeRefDataGetAllCodesQueryResultSetDataContract : Generated.CategoryTypeRefDataGetAllCodesQueryResultSetDataContractGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllCodesQueryResultSetDataContract"/> class.
        /// </summary>
        public CategoryTypeRefDataGetAllCodesQueryResultSetDataContract() : base()
        {
        }

        #endregion

    }
}
