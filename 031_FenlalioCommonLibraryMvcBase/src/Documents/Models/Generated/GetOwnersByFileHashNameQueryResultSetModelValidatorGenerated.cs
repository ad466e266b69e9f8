using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetOwnersByFileHashNameQueryResultSetModelValidator
    /// </summary> 
    [Serializable]
    public abstract class GetOwnersByFileHashNameQueryResultSetModelValidatorGenerated : NodeValidator<GetOwnersByFileHashNameQueryResultSetModel>
    {
        /// <summary>
        /// No generated rules, so this always passes.
        /// </summary>
        protected override bool OnValidate(GetOwnersByFileHashNameQueryResultSetModel node)
        {
            bool allChildrenValid = true;

            return allChildrenValid;
        }
    }
}
