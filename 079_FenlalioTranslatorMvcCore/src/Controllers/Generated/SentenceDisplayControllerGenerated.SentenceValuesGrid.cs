/*
 * Builds the sentence display page's grid of per-language sentence values and its Edit button, and
 * publishes both through ViewData. Each builder runs only while its field is still null. The
 * grid's rows are not built here: a row-creator delegate is attached and called for each item of
 * Model.MatchingResults. It asks InitializeLanguageNameElement and InitializeTranslationElement
 * for each row's two cell spans. Both span builders follow the same pattern: bind the span to a
 * row value node, copy format values into a data attribute, and tag enabled nodes with row-indexed
 * identifiers.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.Translator.Mvc.Core.Models;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	public abstract partial class SentenceDisplayControllerGenerated : TranslatorControllerBase<SentenceDisplayModel>
	{

		#region Methods

		/// <summary>
		/// Initializes the Sentence Values element.
		/// </summary>
		public virtual void InitializeSentenceValuesElement()
		{
			// The null guard means repeat calls reuse the existing grid and do not register it in
			// ViewData again.
			if (_grdSentenceValues == null)
			{
				// One empty wrapper instance serves as both help text and title, so the grid shows
				// neither.
				var noTextStringValueWrapper = new StringValueWrapper(string.Empty);
				_grdSentenceValues = new MVCViewGrid("Translator.Core.SentenceDisplay.grdSentenceValues") {
                    Controller = this, 
                    Id = "grdSentenceValues", 
                    ValueNode = delegate()
                    {
                        // A delegate rather than a stored value, so the grid reads
                        // Model.MatchingResults each time it asks for its node.
                        return Model.MatchingResults;
                    }, 
                    HelpText = noTextStringValueWrapper, 
                    Title = noTextStringValueWrapper, 
                    TableCssClass = "FenlalioGrid", 
                    IsSelectable = false
                };
				// Header columns.
				MVCViewGridHeaderColumn languageNameHeaderColumn = new MVCViewGridHeaderColumn("Translator.Core.SentenceDisplay.grdSentenceValues_tdLanguageName");
				// Each header Id must equal the HeaderId given to the matching cell in the row
				// creator below, which links cells to their header.
				languageNameHeaderColumn.Id = "grdSentenceValues_thLanguageName";
				languageNameHeaderColumn.Text = new StringValueWrapper("Language");
				languageNameHeaderColumn.DisplayOrderBy = false;
				// The header widths, 20% and 80%, fill the table; each row's cells repeat the same
				// widths.
				languageNameHeaderColumn.Width = new Unit("20%");
				_grdSentenceValues.HeaderColumns.Add(languageNameHeaderColumn);
				MVCViewGridHeaderColumn translationHeaderColumn = new MVCViewGridHeaderColumn("Translator.Core.SentenceDisplay.grdSentenceValues_tdTranslation");
				translationHeaderColumn.Id = "grdSentenceValues_thTranslation";
				translationHeaderColumn.Text = new StringValueWrapper("Translation");
				translationHeaderColumn.DisplayOrderBy = false;
				translationHeaderColumn.Width = new Unit("80%");
				_grdSentenceValues.HeaderColumns.Add(translationHeaderColumn);
                // Called with a row index and one result item; it builds one row whose two columns
                // are added in the same order as the headers.
                MVCViewGridRowCreator<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode> rowCreator = delegate(int rowIdxSentenceValues, SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode item)
                {
                    #region Row.

                    MVCViewGridRow viewElement = new MVCViewGridRow(_grdSentenceValues, rowIdxSentenceValues);

                    viewElement.Controller = this;
                    // The row takes the grid's visibility as it is when the row is created, not
                    // when it is rendered.
                    viewElement.IsVisible = _grdSentenceValues.IsVisible;

                    #region languageName viewElement.

                    MVCViewGridColumn languageNameColumn = new MVCViewGridColumn(viewElement);
                    languageNameColumn.Id = "grdSentenceValuestd_thLanguageName";
                    languageNameColumn.HeaderId = "grdSentenceValues_thLanguageName";
                    languageNameColumn.Width = new Unit("20%");
                    viewElement.Columns.Add(languageNameColumn);
					// Cell content comes from a virtual method, so a derived controller can
					// replace the span without rebuilding the row.
					MVCViewSpan languageNameViewElement = this.InitializeLanguageNameElement(languageNameColumn, item, rowIdxSentenceValues);
					languageNameColumn.Elements.Add(languageNameViewElement);

                    #endregion

                    #region translation viewElement.

                    MVCViewGridColumn translationColumn = new MVCViewGridColumn(viewElement);
                    translationColumn.Id = "grdSentenceValuestd_thTranslation";
                    translationColumn.HeaderId = "grdSentenceValues_thTranslation";
                    translationColumn.Width = new Unit("80%");
                    viewElement.Columns.Add(translationColumn);
					MVCViewSpan translationViewElement = this.InitializeTranslationElement(translationColumn, item, rowIdxSentenceValues);
					translationColumn.Elements.Add(translationViewElement);

                    #endregion

                    return viewElement;

                    #endregion
                };
                // Pairs the MatchingResults collection with the row creator; the grid gets its
                // rows through this object rather than from a fixed list.
                var collection = new MVCViewGridCollectionValueNodeRowsCreator<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode, SentenceGetSentenceValuesAllLanguagesQueryResultSetModel>(Model.MatchingResults, rowCreator);
                _grdSentenceValues.RowCreator = collection;
                // This identifier is bound to the whole result collection and named after the
                // grid. Its Label becomes the grid label's text below.
                var associatedLabelIdName = new MVCViewElementNodeIdentifier(Model.MatchingResults);
                associatedLabelIdName.Name = "grdSentenceValues";
                Model.MatchingResults.NodeId = associatedLabelIdName;
                var label = new MVCViewLabel("Translator.Core.SentenceDisplay.grdSentenceValues") {
                    Id = "SentenceValuesLabel", 
                    Controller = this, 
                    Text = associatedLabelIdName.Label
                };
                _grdSentenceValues.AssociatedLabel = label;
                // The view looks the grid up under this key.
                ViewData["grdSentenceValues"] = _grdSentenceValues;
            }
		}

		public virtual MVCViewSpan InitializeLanguageNameElement(MVCViewElement languageNameColumn, SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode item, int rowIdxSentenceValues)
		{
			#region languageName viewElement.

			MVCViewSpan languageNameViewElement = new MVCViewSpan();

			languageNameViewElement.Controller = this;
			// The row index makes each span Id unique; row 3 gives
			// "grdSentenceValues_tdLanguageName_spnLanguageName_3". The same string names the
			// model node below, so the span and its node share one name.
			languageNameViewElement.Id = string.Format("grdSentenceValues_tdLanguageName_spnLanguageName_{0}", rowIdxSentenceValues);
			// The lambda captures item and reads LanguageName only when the span asks for its
			// node.
			languageNameViewElement.ValueNode = () => item.Value.LanguageName;
			languageNameViewElement.ParentElement = languageNameColumn;
			// Text stays null when the row has no value or its language name has none.
			languageNameViewElement.Text = item.HasValue && item.Value.LanguageName.HasValue ? item.Value.LanguageName : null;

            // Only format wrappers get the attribute. Each format value becomes an entry with an
            // empty Key, and a missing value becomes an empty string. For example, values "a" and
            // a missing one serialize as two entries with Value "a" and "".
            if (languageNameViewElement.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var valueWrapper = languageNameViewElement.Text as StringFormatValueWrapper;
                foreach (var value in valueWrapper.Values)
                {
                    values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                languageNameViewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // Only sets the TreeModel NodeId if the value node is enabled.
            if (item.HasValue && item.Value.LanguageName != null && item.Value.LanguageName.IsEnabled)
            {
                // The identifier is attached only to an enabled, non-null node; disabled nodes
                // keep whatever NodeId they had.
                var modelIdName = new MVCViewElementNodeIdentifier(item.Value.LanguageName);
                modelIdName.Name = string.Format("grdSentenceValues_tdLanguageName_spnLanguageName_{0}", rowIdxSentenceValues);
                item.Value.LanguageName.NodeId = modelIdName;
            }

			#endregion
			
			return languageNameViewElement;
		}

		/// <summary>
		/// Follows the same steps as InitializeLanguageNameElement, but for the row's
		/// SentenceValueText node and with translation-specific Ids.
		/// </summary>
		public virtual MVCViewSpan InitializeTranslationElement(MVCViewElement translationColumn, SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode item, int rowIdxSentenceValues)
		{
			#region translation viewElement.

			MVCViewSpan translationViewElement = new MVCViewSpan();

			translationViewElement.Controller = this;
			// For row 0 this yields "grdSentenceValues_tdTranslation_spnTranslation_0", which is
			// reused as the node name at the end of the method.
			translationViewElement.Id = string.Format("grdSentenceValues_tdTranslation_spnTranslation_{0}", rowIdxSentenceValues);
			translationViewElement.ValueNode = () => item.Value.SentenceValueText;
			translationViewElement.ParentElement = translationColumn;
			// A null Text here means the item is empty or has no translation text.
			translationViewElement.Text = item.HasValue && item.Value.SentenceValueText.HasValue ? item.Value.SentenceValueText : null;

            if (translationViewElement.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var valueWrapper = translationViewElement.Text as StringFormatValueWrapper;
                foreach (var value in valueWrapper.Values)
                {
                    // A missing format value is written as an empty string, so the serialized list
                    // keeps one entry per format value.
                    values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                translationViewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // Only sets the TreeModel NodeId if the value node is enabled.
            if (item.HasValue && item.Value.SentenceValueText != null && item.Value.SentenceValueText.IsEnabled)
            {
                var modelIdName = new MVCViewElementNodeIdentifier(item.Value.SentenceValueText);
                modelIdName.Name = string.Format("grdSentenceValues_tdTranslation_spnTranslation_{0}", rowIdxSentenceValues);
                item.Value.SentenceValueText.NodeId = modelIdName;
            }

			#endregion
			
			return translationViewElement;
		}

		/// <summary>
		/// Initializes the Edit element.
		/// </summary>
		public virtual void InitializeEditElement()
		{
			if (_btnEdit == null)
			{
				// Despite its name, this wrapper holds "Edit" and supplies the button's help text,
				// title and label.
				StringValueWrapper noTextStringValueWrapper = new StringValueWrapper("Edit");
				_btnEdit = new MVCViewButton("Translator.Core.SentenceDisplay.btnEdit") {
                    Controller = this, 
                    Id = "btnEdit", 
                    HelpText = noTextStringValueWrapper, 
                    Title = noTextStringValueWrapper, 
                    Text = noTextStringValueWrapper
                };
                
                // Applies the same format-value attribute as the grid spans, but adds it with
                // Attributes.Add instead of the indexer.
                if (_btnEdit.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valueWrapper = _btnEdit.Text as StringFormatValueWrapper;
                    foreach (var value in valueWrapper.Values)
                    {
                        values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnEdit.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(values));
                }
                // Clicking redirects to the Update action of the SentenceEdit controller in this
                // area. The id argument is read from Model.SentenceToDisplay when the button is
                // built, so that model value must already be set before this method runs.
                _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = AREA_NAME, ControllerName = "SentenceEdit", ActionName = "Update", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "id", Value = Model.SentenceToDisplay.Value.Id}})});
                ViewData["btnEdit"] = _btnEdit;
                // Runs after the button is placed in ViewData and passes the target action
                // "SentenceEdit.Update" together with the button.
                GetServiceActionConfiguration(new string[]{"SentenceEdit.Update"}, _btnEdit);
			}
		}

		#endregion

	}

}
