/*
 * Defines the abstract validation base for the bulk-action model; the model's constructor
 * instantiates it through the concrete subclass. Its OnValidate override runs no checks.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// 	Validador de objectos do tipo HorizontalLanguageManagementBulkActionModel.
  	/// </summary>
    [Serializable]
    public abstract class HorizontalLanguageManagementBulkActionModelValidatorGenerated : NodeValidator<HorizontalLanguageManagementBulkActionModel>
    {
        #region Validação

        /// <summary>
        /// Overrides the NodeValidator hook for the bulk-action model; the node argument is not
        /// read.
        /// </summary>
        protected override bool OnValidate(HorizontalLanguageManagementBulkActionModel node)
        {
            // Returned unchanged, so every bulk-action model validates as true whatever its child
            // nodes hold.
            bool valid = true;

            return valid;
        } // OnValidate(HorizontalLanguageManagementBulkActionModel node)

        #endregion // Validação
    } // class HorizontalLanguageManagementBulkActionModelValidatorGenerated : NodeValidator<HorizontalLanguageManagementBulkActionModel>
} // namespace Fenlalio.Translator.Mvc.Core.Models.Generated
