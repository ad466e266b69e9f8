using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a data contract to pass all codes query parameters of category type ref datas.
    /// </summary>
    [Serializable()]
    [DataContract(Name="CategoryTypeRefDataGetAllCodesQueryParameters", Namespace="http://www.alnedex.pt/referencedata/Core")]
    public partial class CategoryTypeRefDataGetAllCodesQueryParametersDataContract : Generated.CategoryTypeRefDataGetAllCodesQueryParametersDataContractGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllCodesQueryParametersDataContract"/> class.
        /// </summary>
        public CategoryTypeRefDataGetAllCodesQueryParametersDataContract() : base()
        {
        }

        #endregion

    }
}
