using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode
    /// </summary> 
    [Serializable]
    public abstract class GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetFileExtensionByCodeInMarketplaceQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor that leaves the wrapped model unset, for binding or
        /// serialization.
        /// </summary>
        public GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNodeGenerated() : base()
        {
        }

		/// <summary>
		/// Wraps an existing parameters model as a value node so it can sit inside a tree.
		/// </summary>
		public GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNodeGenerated(GetFileExtensionByCodeInMarketplaceQueryParametersModel value) 
			: base(value)
        {
        }

        #endregion
    }
}
