using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Extensions;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// A Search Query Parameters for an Search Result of CompanyPlatformResource
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceSearchQueryParametersModel : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformResourceSearchQueryParametersModelGenerated
    {
    }

    /// <summary>
    /// A value node for the CompanyPlatformResourceSearchQueryParametersModelValueNode.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceSearchQueryParametersModelValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformResourceSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Creates an empty instance of the node.
        /// </summary>
        public CompanyPlatformResourceSearchQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Creates an instance of the node with the specified non-null value.
        /// </summary>
        /// <param name="value">The non-null value of the node.</param>
        public CompanyPlatformResourceSearchQueryParametersModelValueNode(CompanyPlatformResourceSearchQueryParametersModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// A collection for the CompanyPlatformResourceSearchQueryParametersModel.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceSearchQueryParametersModelCollection : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformResourceSearchQueryParametersModelCollectionGenerated
    {
    }

    /// <summary>
    /// A value node collection for the CompanyPlatformResourceSearchQueryParametersModel.
    /// </summary>
    [Serializable]
    public class CompanyPlatformResourceSearchQueryParametersModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformResourceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
