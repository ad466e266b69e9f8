/*
 * Declares the abstract validator base for HorizontalLanguageEditModel nodes;
 * HorizontalLanguageEditModelValidator extends it without change.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class HorizontalLanguageEditModelValidatorGenerated : NodeValidator<HorizontalLanguageEditModel>
    {
        /// <summary>
        /// Adds no check of its own. The flag starts true and is returned unchanged, so any node
        /// passed in validates here.
        /// </summary>
        protected override bool OnValidate(HorizontalLanguageEditModel node)
        {
            Boolean parentValid = true;
            return parentValid;
        }
    }
}
