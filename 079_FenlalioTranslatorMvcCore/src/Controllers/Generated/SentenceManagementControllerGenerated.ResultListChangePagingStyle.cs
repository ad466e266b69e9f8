/*
 * Lazily builds the "Change paging style" link in the sentence management result-list grid and
 * caches it in a controller field, so later calls reuse the same element. The link's text, title
 * and help text share one string wrapper, and any format values in that text are serialized into a
 * data attribute. Clicking the link posts by Ajax to the ChangePagingStyle action, sending the
 * model's current search and paging state along with values from the search form fields. The
 * parent is read from the grid field when this runs, so the grid should be initialized first or
 * the parent stays null.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Represents the Translator.Core.SentenceManagement base controller class, it is a pure virtual abstract class that must be inherited in <c>SentenceManagementController</c>
    /// </summary>
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {
        
        /// <summary>
        /// Initializes the view element named <c>tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle</c>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Declared once so that the same wrapper instance backs the help text, title and text
            // below.
            StringValueWrapper valueWrapper7491;
            	
            // All work, including adding the click trigger, happens only when the field is null,
            // so repeated calls neither rebuild the link nor add a second trigger.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                valueWrapper7491 = new StringValueWrapper("Change paging style");
                // A plain alias of this, used only to assign the cached field.
                var _localreferenceOfthis = this;
                MVCViewLink element = new MVCViewLink("Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                // Visibility is a delegate that is evaluated on demand and here always yields
                // true.
                element.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => true);
                // Takes whatever the grid field holds at this moment; if the grid has not been
                // initialized yet, this is null.
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                element.HelpText = valueWrapper7491;
                element.Title = valueWrapper7491;
                element.Text = valueWrapper7491;
                // The link opens in the current window.
                element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // The field is cached before the format check and trigger setup, because both read
                // the element back through the field.
                _localreferenceOfthis._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = element;
                // The format export only runs when the text is a format wrapper, so a plain text
                // leaves the data-sentencevalues attribute unset.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues525231 = new List<object>();
                    StringFormatValueWrapper formatValues2463 = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item856612 in formatValues2463.Values)
                    {
                        // Each format value becomes a pair of an empty string and the value, and
                        // unset values become empty strings; values "a" and unset give [("", "a"),
                        // ("", "")].
                        sentenceValues525231.Add(new Tuple<string, string>(string.Empty, (item856612.HasValue ? item856612.Value: string.Empty)));
                    }
                    // The list is serialized into an HTML attribute so client-side code can read
                    // the format values from the link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues525231);
                }
                
            // Describes the server call made when the link is clicked.
            MVCViewElementCallActionTrigger trigger2252941 = new MVCViewElementCallActionTrigger();
            trigger2252941.AreaName = AREA_NAME;
            trigger2252941.ControllerName = "SentenceManagement";
            trigger2252941.ActionName = "ChangePagingStyle";
            trigger2252941.UseAjax = true;
            trigger2252941.BlockForm = true;
            // Sent as a POST request through Ajax to SentenceManagement/ChangePagingStyle in this
            // controller's area.
            trigger2252941.Method = System.Web.Mvc.HttpVerbs.Post;
            // Model values such as page number, indices and paging style are turned into strings
            // now, so they reflect the model at initialization time, while form-element arguments
            // are resolved through lambdas when the arguments are evaluated.
            trigger2252941.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                                // displayAdvancedParams is sent as a raw jQuery expression, not
                                // encoded and without commas, so the client evaluates whether the
                                // advanced search row is currently visible.
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                        new MVCViewArgument() {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                        new MVCViewArgument() {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => this._txtAllWords2SearchAdvanced}},
                        new MVCViewArgument() {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
                        new MVCViewArgument() {
                                Name = "startIndex",
                                Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
                        new MVCViewArgument() {
                                Name = "endIndex",
                                Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
                        new MVCViewArgument() {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                        new MVCViewArgument() {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                        AvoidCommas = true
                                    },
                                AvoidEncode = true},
                        new MVCViewArgument() {
                                Name = "orderParam",
                                Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                        new MVCViewArgument() {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                        new MVCViewArgument() {
                                Name = "code",
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => this._txtCode}},
                        new MVCViewArgument() {
                                Name = "sentenceType",
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => this._selSentenceType}},
                        new MVCViewArgument() {
                                Name = "valueToSearch",
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => this._txtValueToSearch}},
                        new MVCViewArgument() {
                                Name = "availableTranslation",
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => this._hdnAvailableTranslationHidden}},
                        new MVCViewArgument() {
                                Name = "availableTranslationText",
                                Value = new MVCViewFormElementArgumentValue() {
                                        Element = () => this._txtAvailableTranslationText}}});
            // Registers the trigger once, because this code sits inside the null check.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(trigger2252941);
            // Passes the action key in Controller.Action form together with the link, whose
            // configuration this call applies.
            this.GetServiceActionConfiguration(new string[] {
                        "SentenceManagement.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
            
        }
    }
}
