using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a response message to get all category type ref datas.
    /// </summary>
    [MessageContract]
    public partial class CategoryTypeRefDataGetAllResponseMessage : Generated.CategoryTypeRefDataGetAllResponseMessageGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllResponseMessage"/> class.
        /// </summary>
        public CategoryTypeRefDataGetAllResponseMessage() : base()
        {
        }

        #endregion

    }
}
