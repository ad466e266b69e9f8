/*
 * Generated validator base for LanguageSearchQueryParametersModel whose OnValidate ignores the
 * node it is given and returns true, so every model passes unless a derived class overrides
 * OnValidate.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class LanguageSearchQueryParametersModelValidatorGenerated : NodeValidator<LanguageSearchQueryParametersModel>
    {
        protected override bool OnValidate(Core.Models.LanguageSearchQueryParametersModel node)
        {
            bool retVal = true;


            return retVal;
        }
    }
}
