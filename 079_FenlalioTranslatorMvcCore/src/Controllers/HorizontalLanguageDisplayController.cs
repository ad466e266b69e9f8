/*
 * Customizes a generated controller that displays a horizontal language. When the init-model
 * request is filled, it sets the language id from IndexId. After the response fills the model, it
 * sets the displayed language's IsEnabled to false.
 */
using System.CodeDom.Compiler;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    public class HorizontalLanguageDisplayController : HorizontalLanguageDisplayControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitHorizontalLanguageDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // This is assigned after the base fill, so it replaces any id the base method set.
            req.HorizontalLanguageId = IndexId;
        }

        protected override void FillModel(InitHorizontalLanguageDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Model.HorizontalLanguageToDisplay must be non-null after base.FillModel, or this
            // line throws.
            Model.HorizontalLanguageToDisplay.IsEnabled = false;
        }
    }
}
