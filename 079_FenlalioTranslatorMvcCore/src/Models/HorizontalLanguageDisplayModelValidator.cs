/*
 * Provides a concrete, serializable validator class that derives from
 * HorizontalLanguageDisplayModelValidatorGenerated and adds nothing, so it can be instantiated
 * while keeping the base behaviour unchanged.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageDisplayModelValidator : HorizontalLanguageDisplayModelValidatorGenerated
    {
        /// <summary>
        /// Only calls the base parameterless constructor; no rules are added here.
        /// </summary>
        public HorizontalLanguageDisplayModelValidator()
            : base()
        {
            
        }
    }
}
