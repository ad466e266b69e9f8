using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetFileExtensionByCodeInMarketplaceQueryResultSetModelCollection
    /// </summary> 
    [Serializable]
    public abstract class GetFileExtensionByCodeInMarketplaceQueryResultSetModelCollectionGenerated : NodeBase<GetFileExtensionByCodeInMarketplaceQueryResultSetModel>
    {
        #region Constructors
        /// <summary>
        /// Protected constructor, so instances only come from the derived collection.
        /// </summary>
        protected GetFileExtensionByCodeInMarketplaceQueryResultSetModelCollectionGenerated() : base(){}

        #endregion
	}
}
