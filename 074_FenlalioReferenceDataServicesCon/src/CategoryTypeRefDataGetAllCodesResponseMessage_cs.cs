using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a response message to get all codes of category type ref datas.
    /// </summary>
    [MessageContract]
    public partial class CategoryTypeRefDataGetAllCodesResponseMessage : Generated.CategoryTypeRefDataGetAllCodesResponseMessageGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllCodesResponseMessage"/> class.
        /// </summary>
        public CategoryTypeRefDataGetAllCodesResponseMessage() : base()
        {
        }

        #endregion

    }
}
