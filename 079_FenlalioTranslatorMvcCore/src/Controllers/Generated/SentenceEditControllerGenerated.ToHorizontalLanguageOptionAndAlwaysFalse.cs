namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    using Fenlalio.Translator.Mvc.Core.Models;

    public abstract partial class SentenceEditControllerGenerated : Fenlalio.Translator.Mvc.TranslatorControllerBase<SentenceEditModel>{

        /// <summary>
        ///  Builds the view option for a horizontal language, selected when it matches the model's selected language
        /// </summary>
        private CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption ToHorizontalLanguageOption(HorizontalLanguageSearchQueryResultSetModelValueNode item){
            // With no chosen language every option stays unselected, because the HasValue check
            // short-circuits and the item's Id.Value is never read. Otherwise only the option
            // whose Id equals the chosen language id is marked selected, so normally a single
            // option.
            return new CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) {
                Text = item.Value.Name,
                Value = item.Value.Id,
                Selected = (base.Model.SelectedHorizontalLanguageId.HasValue && base.Model.SelectedHorizontalLanguageId.Value.Equals(item.Value.Id.Value))
            };
        }

        /// <summary>
        ///  Always returns false
        /// </summary>
        private static bool AlwaysFalse(){
            return false;
        }

    }
}
