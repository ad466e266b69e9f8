/*
 * Shows the errors from an application profile import, using a generated controller as its base.
 * FillModel copies the error list from the parent application profile model, found through the
 * view model's ParentModelKey. Each error row's description is replaced by a translated label for
 * its error id. The description and try-again labels get a sentence code attribute and default
 * text. Every override calls its base method first, then changes what the base produced.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
	public class ErrorsImportViewAppProfileController : ErrorsImportViewAppProfileControllerGenerated 
	{
        protected override void FillModel(InitErrorsImportViewAppProfileModelResponseMessage resp)
        {
            base.FillModel(resp);

            //copy errors imports from app profile
            ApplicationProfileManagementModel appProfile = GetModelInstance<ApplicationProfileManagementModel>((String)Model.ParentModelKey);
            // This runs after base.FillModel, so it overwrites any Errors value the base set.
            Model.Errors.Value = appProfile.ErrorsImportAttr.Value;
        }

        public override MVCViewSpan InitializeErrorEnumDescriptionElement(MVCViewElement parent, ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
        {
            var element = base.InitializeErrorEnumDescriptionElement(parent, item, rowIdxErrorsRepeater);

            // Replaces the text the base element was given with the label for this row's error id.
            element.Text = new StringValueWrapper(CurrentFieldLabel(item.Value.IdError.Value));

            return element;
        }

        /// <summary>
        /// Looks up the sentence "CommonLibrary.Common.IdError." plus the enum name, as a Label.
        /// For an id named X, the key is "CommonLibrary.Common.IdError.X". If no translation is
        /// found, it falls back to "X". A null id gives an empty string.
        /// </summary>
        private String CurrentFieldLabel(IdErrorDataContract? idError)
        {
            if(idError.HasValue)
            {
                String label = TranslatorManager.GetSentenceValue("CommonLibrary.Common.IdError." + idError.Value.ToString(), SentenceTypeDataContract.Label);
                if (String.IsNullOrEmpty(label))
                {
                    label = idError.Value.ToString(); 
                }
                return label;
            }

            return "";
        }

        public override void InitializeDescriptionElement()
        {
            base.InitializeDescriptionElement();

            // String.Format with no arguments returns the sentence path unchanged, and the path is
            // stored as the data-sentencecode attribute.
            _lblDescription.Attributes["data-sentencecode"] = String.Format("CommonLibrarySentences.CommonMessages.ValidationErrorsReport_Desc.Value");
            _lblDescription.Text = new StringValueWrapper(CommonLibrarySentences.CommonMessages.ValidationErrorsReport_Desc.DefaultValue.Value);
        }

        public override void InitializeTryAgainElement()
        {
            base.InitializeTryAgainElement();

            // Same pattern as the description: the sentence path goes in the attribute and the
            // default value is shown as text.
            _lblTryAgain.Attributes["data-sentencecode"] = String.Format("CommonLibrarySentences.CommonMessages.ValidationErrorsReport_TryAgain.Value");
            _lblTryAgain.Text = new StringValueWrapper(CommonLibrarySentences.CommonMessages.ValidationErrorsReport_TryAgain.DefaultValue.Value);
        }
	}
}
