/*
 * Supplies the concrete validator that the HorizontalLanguageEditModelGenerated constructor
 * attaches to every edit model. It inherits OnValidate from its base, which returns true for any
 * node.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageEditModelValidator : HorizontalLanguageEditModelValidatorGenerated
    {
        /// <summary>
        /// Only calls base(); no rules are registered.
        /// </summary>
        public HorizontalLanguageEditModelValidator()
            : base()
        {
            
        }
    }
}
