using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetFileExtensionByCodeInMarketplaceQueryParametersModelCollection
    /// </summary> 
    [Serializable]
    public abstract class GetFileExtensionByCodeInMarketplaceQueryParametersModelCollectionGenerated : NodeBase<GetFileExtensionByCodeInMarketplaceQueryParametersModel>
    {
        #region Constructors
        /// <summary>
        /// Protected because only the non-generated subclass is meant to be created.
        /// </summary>
        protected GetFileExtensionByCodeInMarketplaceQueryParametersModelCollectionGenerated() : base(){}

        #endregion
	}
}
