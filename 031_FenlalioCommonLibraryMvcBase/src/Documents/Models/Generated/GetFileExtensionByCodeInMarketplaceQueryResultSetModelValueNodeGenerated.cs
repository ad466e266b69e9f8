using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNode
    /// </summary> 
    [Serializable]
    public abstract class GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetFileExtensionByCodeInMarketplaceQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// Creates a node with no result model attached.
        /// </summary>
        public GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNodeGenerated() : base()
        {
        }

		/// <summary>
		/// Wraps one result row as a value node.
		/// </summary>
		public GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNodeGenerated(GetFileExtensionByCodeInMarketplaceQueryResultSetModel value) 
			: base(value)
        {
        }

        #endregion
    }
}
