using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode
    /// </summary> 
    [Serializable]
    public abstract class GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode, GetFileExtensionByCodeInMarketplaceQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// Collection of parameter value nodes. It is protected so that construction goes through
        /// the customizable subclass.
        /// </summary>
        protected GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated()
			: base()
        {
        }

        #endregion
	}
}
