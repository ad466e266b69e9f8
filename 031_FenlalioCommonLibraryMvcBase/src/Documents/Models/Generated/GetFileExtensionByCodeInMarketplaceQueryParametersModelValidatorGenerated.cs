using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetFileExtensionByCodeInMarketplaceQueryParametersModelValidator
    /// </summary> 
    [Serializable]
    public abstract class GetFileExtensionByCodeInMarketplaceQueryParametersModelValidatorGenerated : NodeValidator<GetFileExtensionByCodeInMarketplaceQueryParametersModel>
    {
        /// <summary>
        /// No child rules are generated, so this always returns true. Real checks belong in the
        /// customizable subclass.
        /// </summary>
        protected override bool OnValidate(GetFileExtensionByCodeInMarketplaceQueryParametersModel node)
        {
            bool allChildrenValid = true;

            return allChildrenValid;
        }
    }
}
