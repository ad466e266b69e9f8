/*
 * Builds the lookup control for picking an available translation on the sentence management
 * screen. The control combines a hidden field for the chosen key, a text box for the shown text, a
 * button that opens a language search popup, and autocomplete rows fetched by an AJAX GET.
 * InitializeAvailableTranslationElement is the entry point: it creates the lookup first and then
 * calls the hidden, text and button initializers, which take that lookup as their parent element.
 * Each initializer returns at once when its field is already set, so repeated calls on one
 * controller reuse the existing elements. The finished lookup is placed in ViewData for the view,
 * and each autocomplete row's text span comes from InitializeLanguageSpanFriendlyIdElement.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Mvc.Core.Models;
using System.Web;
using System.Web.Mvc;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {

        /// <summary>
        /// Creates and wires the whole lookup once per controller instance; the child initializers
        /// must run after the lookup field is assigned so their ParentElement is not null.
        /// </summary>
        public virtual void InitializeAvailableTranslationElement()
        {
            StringValueWrapper tooltipAndHelpText;
            MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> availableTranslationAutoCompleteRowCreator = null;
            MVCViewElementNodeIdentifier availableTranslationeNodeIdentifier;
            MVCViewLabel availableTranslationLabel;

            // All the work is skipped when the lookup already exists, so a second call leaves
            // ViewData and the model's node identifiers as they were.
            if (this._lkpAvailableTranslation == null)
            {
                tooltipAndHelpText = new StringValueWrapper(Fenlalio.ReferenceData.Mvc.Core.Models.Generated.ResourceRetriever.GetResource(Fenlalio.ReferenceData.Mvc.Core.Models.Generated.ResourceRetriever.Keys._lkpAvailableTranslation__TranslatorManagement__Core__SentenceManagement, Fenlalio.CommonLibrary.MvcBase.Helpers.ServicesClientHelper.Instance.Culture));

                // ValueNode is a delegate read whenever the element asks for its model node, while
                // Value and HiddenValue hold the model objects current at this moment.
                this._lkpAvailableTranslation = new MVCViewLookup()
                {
                    Controller = this,
                    Id = "lkpAvailableTranslation",                    
                    ValueNode = () => this.Model.AvailableTranslationText,
                    HelpText = tooltipAndHelpText,
                    Title = tooltipAndHelpText,
                    Value = this.Model.AvailableTranslationText,
                    HiddenValue = this.Model.SearchCriteria.Value.AvailableTranslation,
    				RemoveInputText = true
                };

                // If the hidden field was created earlier, its initializer does nothing, but it is
                // still attached here and given this controller.
                this.InitializeAvailableTranslationHiddenElement();
                this._lkpAvailableTranslation.HiddenField = _hdnAvailableTranslationHidden;
                this._lkpAvailableTranslation.HiddenField.Controller = this;

                this.InitializeAvailableTranslationTextElement();
                this._lkpAvailableTranslation.TextField = _txtAvailableTranslationText;
                this._lkpAvailableTranslation.TextField.Controller = this;

                this.InitializeAvailableTranslationButtonElement();
                this._lkpAvailableTranslation.OpenViewButton = _btnAvailableTranslationButton;
                this._lkpAvailableTranslation.OpenViewButton.Controller = this;

#pragma warning disable S1135
#region Language Autocomplete
#pragma warning restore S1135

                this._lkpAvailableTranslation.AutoComplete.Controller = this;
                // Typing in the lookup triggers an AJAX GET to
                // AvailableTranslationAutoCompleteAction in this area, and the form is blocked
                // while the request runs.
                this._lkpAvailableTranslation.BindTrigger = new MVCViewElementCallActionTrigger()
                                                                  {
                                  AreaName = AREA_NAME, 
                                  ControllerName = "SentenceManagement", 
                                  ActionName = "AvailableTranslationAutoCompleteAction", 
                                  UseAjax = true, 
                                  BlockForm = true, 
                                  Method = HttpVerbs.Get,
                                  Arguments = new MVCViewArgumentCollection()
                                                  {
                                                      new MVCViewArgument()
                                                              {
                                                                  // The text box's current content is sent URI-encoded
                                                                  // under this argument name, which MVC model binding
                                                                  // matches to the action's parameter.
                                                                  Name = "inputString",
                                                                  Value = new MVCViewFormElementArgumentValue()
                                                                                 {
                                                                                     Element = () => this._txtAvailableTranslationText,
                                                                                     AddEncodeUri = true
                                                                                 }
                                                              }
                                                  }
                                };

                this._lkpAvailableTranslation.DisplayButton = true;
                // The creator variable starts as null, so a new row creator is built on every run
                // of this block.
                if (availableTranslationAutoCompleteRowCreator == null)
                    availableTranslationAutoCompleteRowCreator = new MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>((rowIdxLanguageAutoComplete, item) =>
                        {
                            // Each autocomplete item becomes one row with a single column; the row
                            // index comes from the autocomplete and is passed on to give each span
                            // its own Id.
                            var languageSpanRow = new MVCViewAutoCompleteRow(this._lkpAvailableTranslation.AutoComplete, rowIdxLanguageAutoComplete);

                            var availableTranslationAutoCompleteColumn = new MVCViewAutoCompleteColumn(languageSpanRow);
                            // The item's key and display text are stored as data values on the
                            // column, so a chosen row carries both the hidden value and the text.
                            availableTranslationAutoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.Key);
                            availableTranslationAutoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.Value);

                            languageSpanRow.Columns.Add(availableTranslationAutoCompleteColumn);

                            // The visible content of the row is a span built from the same item.
                            var spanAvailableTranslationElement = this.InitializeLanguageSpanFriendlyIdElement(languageSpanRow, item, rowIdxLanguageAutoComplete);
                            availableTranslationAutoCompleteColumn.Elements.Add(spanAvailableTranslationElement);

                            return languageSpanRow;
                        });

                // Items come from the model's autocomplete datasource, and each one is turned into
                // a row by the creator above.
                this._lkpAvailableTranslation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(this.Model.AvailableTranslationAutoCompleteDatasource, availableTranslationAutoCompleteRowCreator);

#pragma warning disable S1135
#endregion
#pragma warning restore S1135

                // The identifier ties the model's text node to the name lkpAvailableTranslation
                // and the fixed label "Available Translation".
                availableTranslationeNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.AvailableTranslationText)
                {
                    Name = "lkpAvailableTranslation",
                    Label = new StringValueWrapper("Available Translation")
                };

                this.Model.AvailableTranslationText.NodeId = availableTranslationeNodeIdentifier;
                // The label reuses the identifier's label wrapper rather than a copy, so it shows
                // the same text.
                availableTranslationLabel = new MVCViewLabel("Translator.Core.SentenceManagement.lkpAvailableTranslation")
                {
                    Id = "AvailableTranslationLabel",
                    Controller = this,
                    Text = availableTranslationeNodeIdentifier.Label
                };

                this._lkpAvailableTranslation.AssociatedLabel = availableTranslationLabel;

                // The view reads the lookup from ViewData under this key.
                this.ViewData["lkpAvailableTranslation"] = this._lkpAvailableTranslation;
            }
        }

        /// <summary>
        /// Creates the hidden field that holds the chosen translation key from the search criteria.
        /// </summary>
        public virtual void InitializeAvailableTranslationHiddenElement()
        {
            MVCViewElementNodeIdentifier availableTranslationeNodeIdentifier;
            if (this._hdnAvailableTranslationHidden == null)
            {
                this._hdnAvailableTranslationHidden = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnAvailableTranslationHidden",
                    Name = "hdnAvailableTranslationHidden",
                    ValueNode = () => this.Model.SearchCriteria.Value.AvailableTranslation,
                    ParentElement = this._lkpAvailableTranslation,
                    Value = this.Model.SearchCriteria.Value.AvailableTranslation
                };

                // The node identifier is attached only when the search criteria exist, the
                // AvailableTranslation node is not null and it is enabled; otherwise the node
                // keeps whatever NodeId it had.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AvailableTranslation != null && this.Model.SearchCriteria.Value.AvailableTranslation.IsEnabled)
                {
                    availableTranslationeNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AvailableTranslation)
                    {
                        Name = "txtAvailableTranslationText"
                    };

                    this.Model.SearchCriteria.Value.AvailableTranslation.NodeId = availableTranslationeNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the text box that shows and edits the translation text; its help text and title
        /// come from a resource looked up for the current culture.
        /// </summary>
        public virtual void InitializeAvailableTranslationTextElement()
        {
            StringValueWrapper tooltipAndHelpText;
            MVCViewElementNodeIdentifier availableTranslationeNodeIdentifier;
            if (this._txtAvailableTranslationText == null)
            {
                tooltipAndHelpText = new StringValueWrapper(Fenlalio.ReferenceData.Mvc.Core.Models.Generated.ResourceRetriever.GetResource(Fenlalio.ReferenceData.Mvc.Core.Models.Generated.ResourceRetriever.Keys._txtAvailableTranslationText__TranslatorManagement__Core__SentenceManagement, Fenlalio.CommonLibrary.MvcBase.Helpers.ServicesClientHelper.Instance.Culture));

                this._txtAvailableTranslationText = new MVCViewTextBox("Translator.Core.SentenceManagement.txtAvailableTranslationText")
                {
                    Controller = this,
                    Id = "txtAvailableTranslationText",
                    Name = "txtAvailableTranslationText",
                    ValueNode = () => this.Model.AvailableTranslationText,
                    ParentElement = this._lkpAvailableTranslation,
                    HelpText = tooltipAndHelpText,
                    Title = tooltipAndHelpText,
                    Value = this.Model.AvailableTranslationText
                };

                // As with the hidden field, a disabled or null text node gets no node identifier.
                if (this.Model.AvailableTranslationText != null && this.Model.AvailableTranslationText.IsEnabled)
                {
                    availableTranslationeNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.AvailableTranslationText)
                    {
                        Name = "txtAvailableTranslationText"
                    };

                    this.Model.AvailableTranslationText.NodeId = availableTranslationeNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the button that opens the language search popup; its text is a format string
        /// from resources with the model's translation text as the single format value.
        /// </summary>
        public virtual void InitializeAvailableTranslationButtonElement()
        {
            StringFormatValueWrapper availableTranslationButtonTexts;
            if (this._btnAvailableTranslationButton == null)
            {
                this._btnAvailableTranslationButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnAvailableTranslationButton",                    
                    ParentElement = this._lkpAvailableTranslation,
                    Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(Fenlalio.ReferenceData.Mvc.Core.Models.Generated.ResourceRetriever.GetResource(Fenlalio.ReferenceData.Mvc.Core.Models.Generated.ResourceRetriever.Keys._btnAvailableTranslationButtonTitle__TranslatorManagement__Core__SentenceManagement, Fenlalio.CommonLibrary.MvcBase.Helpers.ServicesClientHelper.Instance.Culture)), Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { this.Model.AvailableTranslationText }) }
                };

                // The Text was just set to a StringFormatValueWrapper, so this branch runs
                // whenever the button is first created.
                if (this._btnAvailableTranslationButton.Text is StringFormatValueWrapper)
                {
                    var availableTranslationButtonTextSentencesList = new System.Collections.Generic.List<object>();
                    availableTranslationButtonTexts = this._btnAvailableTranslationButton.Text as StringFormatValueWrapper;
                    
                    // Each format value becomes an object whose a is empty and whose b is the
                    // value, or empty when there is none; with one value "fr" the list is [{a:"",
                    // b:"fr"}].
                    foreach (var availableTranslationButtonText in availableTranslationButtonTexts.Values)
                    {
                        availableTranslationButtonTextSentencesList.Add(new
                        {
                            a = string.Empty,
                            b = availableTranslationButtonText.HasValue ? availableTranslationButtonText.Value : string.Empty
                        });
                    }

                    // The list is serialized as JSON into the data-sentencevalues attribute so the
                    // page has the format values next to the button.
                    this._btnAvailableTranslationButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(availableTranslationButtonTextSentencesList);
                }

                // Clicking opens LanguageSearchView.Single as a scrollable, resizable popup; the
                // callback URL carries this model's key and points to
                // SentenceManagement.LanguageSingleSelected.
                this._btnAvailableTranslationButton.OnClick.Add(
                                new MVCViewElementOpenPopupViewTrigger()
                                {
                                    AreaName = AREA_NAME,
                                    ControllerName = "LanguageSearchView",
                                    ActionName = "Single",
                                    ShowScrollBars = true,
                                    PopupResizable = true,
                                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "SentenceManagement", "LanguageSingleSelected")
                                });

                // The button is passed with the LanguageSearchView.Single action name to
                // GetServiceActionConfiguration, the base controller's handling for that action.
                this.GetServiceActionConfiguration(new string[] { "LanguageSearchView.Single" }, this._btnAvailableTranslationButton);
            }
        }

        /// <summary>
        /// Builds the text span for one autocomplete row; the row index gives each span its own Id,
        /// for example row 3 gives spnLanguageSpanFriendlyId_3.
        /// </summary>
        public virtual MVCViewSpan InitializeLanguageSpanFriendlyIdElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxLanguageAutoComplete)
        {
            MVCViewSpan spnFriendlyLanguageElement;
            System.Collections.Generic.List<object> spnFriendlyLanguageElementTextSentencesList;
            StringFormatValueWrapper spnFriendlyLanguageElementTexts;

            // The span shows the item's text wrapper only when both the item and its text have
            // values; otherwise Text is null.
            spnFriendlyLanguageElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnLanguageSpanFriendlyId_{0}", rowIdxLanguageAutoComplete),
                ParentElement = parent,
                Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null
            };

            // The data-sentencevalues attribute is written only when the text is a
            // StringFormatValueWrapper; a null Text fails this test, so no attribute is added.
            if (spnFriendlyLanguageElement.Text is StringFormatValueWrapper)
            {
                spnFriendlyLanguageElementTextSentencesList = new System.Collections.Generic.List<object>();
                spnFriendlyLanguageElementTexts = spnFriendlyLanguageElement.Text as StringFormatValueWrapper;

                foreach (var spnFriendlyLanguageElementText in spnFriendlyLanguageElementTexts.Values)
                {
                    // Same shape as the button's list: a is empty and b is the value, or empty
                    // when the value is missing.
                    spnFriendlyLanguageElementTextSentencesList.Add(new
                    {
                        a = string.Empty,
                        b = spnFriendlyLanguageElementText.HasValue ? spnFriendlyLanguageElementText.Value : string.Empty
                    });
                }

                spnFriendlyLanguageElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnFriendlyLanguageElementTextSentencesList);
            }

            // The caller adds the span to the row's column.
            return spnFriendlyLanguageElement;
        }
    }
}
