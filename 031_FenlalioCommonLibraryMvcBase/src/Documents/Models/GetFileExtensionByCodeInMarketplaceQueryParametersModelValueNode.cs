/*
 * A value node over one query-parameters model, built on MVCModelValueNodeBase through the
 * generated class. One constructor supplies no model, and the other forwards the given model
 * unchanged to the base. No checks are added, so null handling rests with the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode : GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        public GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode() : base()
        {
        }

		public GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode(GetFileExtensionByCodeInMarketplaceQueryParametersModel value) : base(value)
        {
        }

        #endregion
    }
}
