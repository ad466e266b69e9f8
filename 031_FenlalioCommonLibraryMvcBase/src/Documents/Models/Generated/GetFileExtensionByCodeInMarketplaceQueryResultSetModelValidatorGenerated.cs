using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetFileExtensionByCodeInMarketplaceQueryResultSetModelValidator
    /// </summary> 
    [Serializable]
    public abstract class GetFileExtensionByCodeInMarketplaceQueryResultSetModelValidatorGenerated : NodeValidator<GetFileExtensionByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// With no generated rules this always returns true.
        /// </summary>
        protected override bool OnValidate(GetFileExtensionByCodeInMarketplaceQueryResultSetModel node)
        {
            bool allChildrenValid = true;

            return allChildrenValid;
        }
    }
}
