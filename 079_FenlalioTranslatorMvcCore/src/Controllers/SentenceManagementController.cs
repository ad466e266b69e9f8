/*
 * Extends a generated sentence-search controller: it runs an indexed sentence search through the
 * core service and stores the matching sentences and their available translations in the model.
 * For each result row it renders those translations as flag images or language codes. It also
 * drives the available-translation language filter. An autocomplete action searches languages by
 * substring, and a popup action resolves the selected language code to its name. Both actions
 * re-initialize the lookup element, write its HTML through the writer from CreateHtmlTextWriter
 * and return an EmptyResult. The translation cells read Model.AvailableTranslations, which
 * PerformSearch fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;



namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    public class SentenceManagementController : SentenceManagementControllerGenerated
    {   
        protected override void AddAvailableTranslations(MVCViewContentZone element)
        {
            // The cast assumes the zone is bound to one sentence result row; any other value node
            // throws InvalidCastException.
            var arg = (SentenceIndexedSearchQueryResultSetModelValueNode)element.ValueNode();

            var _divAvailableTranslations = new MVCViewDiv();
            _divAvailableTranslations.Controller = this;
            _divAvailableTranslations.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            _divAvailableTranslations.ChildElements.Add(CreateAvailableTranslationsList(arg.Value));

            // Replaces any child elements the zone already had with the single wrapper div.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            element.ChildElements.Add(_divAvailableTranslations);
        }

        private MVCViewTable CreateAvailableTranslationsList(SentenceIndexedSearchQueryResultSetModel sentenceSearchQueryResultSetModel)
        {
            // Stays null when AvailableTranslations has no value, so the table is returned with
            // one empty row.
            IEnumerable<SentenceGetAvailableTranslationsQueryResultSetModelValueNode> matching = null;
            if (this.Model.AvailableTranslations.HasValue)
            {
                var values = this.Model.AvailableTranslations.Value;

                // Deferred filter, evaluated by the foreach below. For example, a sentence with Id
                // 7 keeps only translation rows whose SentenceId is 7.
                matching = values.Where(res => res.Value.SentenceId.Value == sentenceSearchQueryResultSetModel.Id.Value);
            }

            var _tblAvailableTranslations = new MVCViewTable();
            _tblAvailableTranslations.Id = "AvailableTable";
            _tblAvailableTranslations.Controller = this;
            _tblAvailableTranslations.Rows = new MVCViewTableRowCollection();

            // Every matching translation becomes a cell in this one row, so the languages line up
            // side by side.
            var _tblRow = new MVCViewTableRow();
            _tblRow.Cells = new MVCViewTableCellCollection();
            _tblAvailableTranslations.Rows.Add(_tblRow);

            if (matching != null)
            {
                foreach (var row in matching)
                {
                    var _tblCell = new MVCViewTableCell();
                    // A 1% width makes each cell shrink toward its content instead of sharing the
                    // table width evenly.
                    _tblCell.Width = new System.Web.UI.WebControls.Unit("1%");
                    _tblCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                    var imageUrl = (string)row.Value.FlagImageURI;
                    // Without a flag URI the language code is shown as text. With a URI the code
                    // becomes the image's alt text.
                    if (imageUrl == null)
                    {

                        var _lblLanguage = new MVCViewSpan();
                        _lblLanguage.Text = new StringValueWrapper((string)row.Value.LanguageCode);
                        _lblLanguage.CssClass = "NoWrapText";

                        _tblCell.ChildElements.Add(_lblLanguage);
                    }
                    else {

                        var _imgLanguage = new MVCViewImage();
                        _imgLanguage.Source = new StringValueWrapper(imageUrl);
                        _imgLanguage.Alt = new StringValueWrapper((string)row.Value.LanguageCode);

                        _tblCell.ChildElements.Add(_imgLanguage);

                    }
                    _tblRow.Cells.Add(_tblCell);

                }
            }
            return _tblAvailableTranslations;
        }

        public ActionResult LanguageSingleSelected(string popupModelKey)
        {
            // The model must be initialized before the popup model is read by key.
            this.InitializeModel();
            var model = this.GetModelInstance<LanguageSearchViewModel>(popupModelKey);

            // If no model is found for the key or nothing is selected, nothing is rendered and
            // only the empty result is returned.
            if (model != null && model.SelectedItem.HasValue == true)
            {
                var value = model.SelectedItem.Value;
                // Single throws if no language, or more than one, in the popup list has the
                // selected code.
                var name = (string)model.Languages.Value.ChildNodes.Single(item => item.Value.Code.Value.Equals(value)).Value.Name;

                LanguageUpdateModel(value, name);

                using (var writer = this.CreateHtmlTextWriter())
                {
                    // The element is rebuilt after the model update so the rendered lookup shows
                    // the new code and name.
                    this.InitializeAvailableTranslationElement();
                    this._lkpAvailableTranslation.Render(writer);
                }
             }

            return new EmptyResult();
        }

        private void LanguageUpdateModel(String value, String name)
        {
            // An empty code clears both the search criterion and its display text.
            if (String.IsNullOrEmpty(value))
            {
               this.Model.SearchCriteria.Value.AvailableTranslation.Value = null;
               this.Model.AvailableTranslationText.Value = null;
               return;
            }

            // With no name supplied, the name is fetched from the service by code. This happens
            // when ProcessAdvancedSearchAjaxBoundArguments passes null.
            if (String.IsNullOrEmpty(name))
            {
                using (CoreServiceClient client = new CoreServiceClient())
                {
                    GetLanguageByCodeRequestMessage getLanguageByCodeRequestMessage = new GetLanguageByCodeRequestMessage(CurrentUserContext);
                    getLanguageByCodeRequestMessage.Code = value;
                    GetLanguageByCodeResponseMessage getLanguageByCodeResponseMessage = client.GetLanguageByCode(getLanguageByCodeRequestMessage);
                    name = getLanguageByCodeResponseMessage.QueryResult.Name;
                }
            }

            this.Model.SearchCriteria.Value.AvailableTranslation.Value = value;
            this.Model.AvailableTranslationText.Value = name;
        }

        private void LanguageUpdateAutoCompleteDatasource(String value)
        {
            // Empty input leaves the previous autocomplete datasource unchanged.
            if (String.IsNullOrEmpty(value))
            {
                return;
            }

            LanguageSearchQueryResponseMessage response = null;

            using (CoreServiceClient client = new CoreServiceClient())
            {
                LanguageSearchQueryRequestMessage languageSearchQueryRequestMessage = new LanguageSearchQueryRequestMessage(CurrentUserContext);
                // The input is wrapped in percent signs, so "en" is sent as "%en%" as the
                // quick-search text.
                languageSearchQueryRequestMessage.QueryParameters = new LanguageSearchQueryQueryParametersDataContract() { QuickSearch = "%" + value + "%" };
                response = client.LanguageSearchQuery(languageSearchQueryRequestMessage);
            }

            // Passing null means the languages are transformed into fresh nodes, with no earlier
            // values to merge.
            var data = Models.CoreModelsAdapter.Transform(null, response.QueryResult);

            var datasource = new List<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            foreach (var item in data)
            {
                var candidate = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode();
                candidate.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel();
                // Each suggestion pairs the language code as key with the language name as display
                // value.
                candidate.Value.Key.Value = item.Value.Code.Value;
                candidate.Value.Value.Value = item.Value.Name.Value;

                datasource.Add(candidate);
            }

            // A new collection replaces the old one on every call, so stale suggestions from
            // earlier input are dropped.
            this.Model.AvailableTranslationAutoCompleteDatasource.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            this.Model.AvailableTranslationAutoCompleteDatasource.Value.AddRange(datasource);
        }

        public ActionResult AvailableTranslationAutoCompleteAction(String inputString)
        {
            this.InitializeModel();
            this.LanguageUpdateAutoCompleteDatasource(inputString);

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.InitializeAvailableTranslationElement();
                this._lkpAvailableTranslation.AutoComplete.Render(writer);
            }

            return new EmptyResult();
        }

        protected override void ProcessAdvancedSearchAjaxBoundArguments()
        {
            base.ProcessAdvancedSearchAjaxBoundArguments();

            // After the base class binds the posted arguments, the bound code is re-resolved. A
            // non-empty code gets its name from the service, and an empty one clears the filter.
            LanguageUpdateModel(this.Model.SearchCriteria.Value.AvailableTranslation.Value, null);
        }

        public override void PerformSearch(Boolean mantainPreviousValues)
        {
            // Set before validation, so it is true even when validation fails and no query is
            // sent.
            this.Model.SearchExecuted.Value = true;

            using (CoreServiceClient client = new CoreServiceClient())
            {

                CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract> queryResult = null;

                var request = new SentenceIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new SentenceIndexedSearchQueryParametersDataContract();

                FillQueryParameters(request.QueryParameters);

                // If validation fails, MatchingResult and AvailableTranslations keep their
                // previous values.
                if (ValidateSearchParameters(request.QueryParameters))
                {
                    SentenceIndexedSearchResponseMessage response = client.SentenceIndexedSearch(request);
                    queryResult = response.QueryResult;

                    // Without keeping previous values, both lists are rebuilt from null. Otherwise
                    // the current values are passed as Transform's first argument. Both lists are
                    // updated together, so the SentenceId matching in
                    // CreateAvailableTranslationsList uses translations from the same response.
                    if (!mantainPreviousValues)
                    {
                        this.Model.MatchingResult.Value = CoreModelsAdapter.Transform(null, queryResult);
                        this.Model.AvailableTranslations.Value = CoreModelsAdapter.Transform(null, response.AvailableTranslations);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = CoreModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
                        this.Model.AvailableTranslations.Value = CoreModelsAdapter.Transform(this.Model.AvailableTranslations.Value, response.AvailableTranslations);

                    }
                   
                }

            }
        }
    }
}
