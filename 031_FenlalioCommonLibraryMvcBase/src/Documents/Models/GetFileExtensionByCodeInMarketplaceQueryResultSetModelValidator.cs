/*
 * Adds no rules of its own, so validation uses the generated OnValidate. That method returns true
 * for every node without inspecting Code, Name or Extension.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetFileExtensionByCodeInMarketplaceQueryResultSetModelValidator : GetFileExtensionByCodeInMarketplaceQueryResultSetModelValidatorGenerated
    {
    }

}
