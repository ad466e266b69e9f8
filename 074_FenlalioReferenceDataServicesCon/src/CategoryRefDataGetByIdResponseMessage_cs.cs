using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a response message to Get a category ref data by id.
    /// </summary>
    [MessageContract]
    public partial class CategoryRefDataGetByIdResponseMessage : Generated.CategoryRefDataGetByIdResponseMessageGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetByIdResponseMessage"/> class.
        /// </summary>
        public CategoryRefDataGetByIdResponseMessage() : base()
        {
        }

        #endregion

    }
}
