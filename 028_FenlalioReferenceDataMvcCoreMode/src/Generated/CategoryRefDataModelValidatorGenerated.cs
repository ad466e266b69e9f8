using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.ReferenceData.Services.Contracts.Core;


namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    /// <summary>
    /// This class represents validator for CategoryRefData data type.
    /// </summary>
    [Serializable]
    public abstract class CategoryRefDataModelValidatorGenerated : NodeValidator<CategoryRefDataModel>
    {
        /// <summary>
        /// This method provides execution of validation logic.
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        protected override bool OnValidate(CategoryRefDataModel node)
        {
            // No rule is checked here, so every node passes unless a subclass overrides this
            // method.
            bool result = true;
            return result;
        }
    }
}
