using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode
    /// </summary> 
    [Serializable]
    public abstract class GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNode, GetFileExtensionByCodeInMarketplaceQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// Collection of result value nodes, created through its subclass.
        /// </summary>
        protected GetFileExtensionByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated()
			: base()
        {
        }

        #endregion
	}
}
