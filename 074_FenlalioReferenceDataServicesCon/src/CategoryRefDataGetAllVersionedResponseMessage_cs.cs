using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Represents a response message to get all versioned category ref datas.
    /// </summary>
    [MessageContract]
    public partial class CategoryRefDataGetAllVersionedResponseMessage : Generated.CategoryRefDataGetAllVersionedResponseMessageGenerated
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetAllVersionedResponseMessage"/> class.
        /// </summary>
        public CategoryRefDataGetAllVersionedResponseMessage() : base()
        {
        }

        #endregion

    }
}
