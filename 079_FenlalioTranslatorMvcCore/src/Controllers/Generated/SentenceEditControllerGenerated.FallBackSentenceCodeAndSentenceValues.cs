/*
 * Builds view elements for the sentence edit page: a per-row span that shows a fallback sentence
 * code, a scope drop-down bound to the selected horizontal language, and a grid that lists
 * sentence values. The span is made fresh on each call for a given row index. The drop-down and
 * the grid are built only on the first call, kept in fields and published through ViewData under
 * their ids. Each builder attaches an MVCViewElementNodeIdentifier, named after the element, to
 * the model value it binds. The grid hands each row's cell content to
 * InitializeLanguageNameElement and InitializeTranslationElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// The sentence edit controller generated.
	/// </summary>
	public abstract partial class SentenceEditControllerGenerated : TranslatorControllerBase<SentenceEditModel>
	{
				
		/// <summary>
		/// Initializes the fall back sentence code span.
		/// </summary>
		/// <param name="parent">The parent view element.</param>
		/// <param name="item">The sentence.</param>
		/// <param name="rowIdxautoComp">Index of the row.</param>
		/// <returns>ViewElementSpan.</returns>
		public virtual MVCViewSpan InitializeFallBackSentenceCodeElement(MVCViewElement parent, GetSentenceListByCodeQueryResultSetModelValueNode item, int rowIdxautoComp)
		{
		    // The span's id embeds the row index, so each autocomplete row gets its own id; for
		    // example, row 3 yields lkpFallBackSentence_acplautoComp_spnFallBackSentenceCode_3.
		    var                msg = new MVCViewSpan(null);    
			msg.Controller         = this;
			msg.Id                 = string.Format("lkpFallBackSentence_acplautoComp_spnFallBackSentenceCode_{0}", rowIdxautoComp);
			// ValueNode is a lambda over item, so the code is read from the item whenever the node
			// is evaluated, not when the span is built.
			msg.ValueNode          = () => item.Value.Code;
			msg.ParentElement      = parent;


	        // Text stays null when the row item or its code holds no value, so such a row renders
	        // no code text.
	        msg.Text = item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null;

	        // For a StringFormatValueWrapper, the format values are passed to client script as a
	        // JSON list in the data-sentencevalues attribute.
	        if (msg.Text is StringFormatValueWrapper)
		    {
		        List<object> values = new List<object>();
		        var spelement = msg.Text as StringFormatValueWrapper;
		        foreach (var spvalue in spelement.Values)
		        {
                    // Each entry pairs an empty language with the value and uses an empty string
                    // for a value that has none, so the list has one entry per format value, in
                    // the same order.
                    values.Add(new { language = string.Empty, value = spvalue.HasValue ? spvalue.Value : string.Empty });
		        }

				msg.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);		        
		    }
			
			
			//Additional member assignments
				
			if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
			{
				 MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Code);
				 nodeId.Name = string.Format("lkpFallBackSentence_acplautoComp_spnFallBackSentenceCode_{0}", rowIdxautoComp);
				 item.Value.Code.NodeId = nodeId;
			}
		    return msg;
		}

		
		
		/// <summary>
		/// Initializes the <see cref="Scope"/> element.
		/// </summary>
		public virtual void InitializeScopeElement()
		{
			// This field check makes later calls reuse the drop-down built on the first call.
			if (_selScope == null)
			{
			var emptyValue = new StringValueWrapper("");
			
			// The local _selScope declared below hides the field of the same name, so this_ is how
			// the field gets assigned.
			SentenceEditControllerGenerated this_ = this;
			MVCViewSelect _selScope = new MVCViewSelect("Translator.Core.SentenceEdit.selScope");
			_selScope.Controller = this;
			_selScope.Id = "selScope";
			_selScope.Name = "selScope";
			_selScope.ValueNode = () => Model.SelectedHorizontalLanguageId;
			_selScope.HelpText = emptyValue;
			_selScope.Title = emptyValue;
			_selScope.LoadMSDropdownScript = false;
			_selScope.DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN;
			// One option is made per entry of Model.HorizontalLanguages, with the name as text and
			// the id as value. An option is selected only when a language is chosen and its id
			// equals that option's id.
			_selScope.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<HorizontalLanguageSearchQueryResultSetModelValueNode, HorizontalLanguageSearchQueryResultSetModel>(Model.HorizontalLanguages, new MVCViewOptionValueNodeCreator<HorizontalLanguageSearchQueryResultSetModelValueNode, HorizontalLanguageSearchQueryResultSetModel>((item) => new MVCViewOption(null) {Text = item.Value.Name, Value = item.Value.Id, Selected = Model.SelectedHorizontalLanguageId.HasValue && Model.SelectedHorizontalLanguageId.Value.Equals(item.Value.Id.Value) }));
			this_._selScope = _selScope;
			// A change posts the form through Ajax to this controller's SelectHorizontalLanguage
			// action and blocks the form during the request, with the selected language id as the
			// command argument.
			_selScope.OnChange.Add(new MVCViewElementPostBackTrigger{   AreaName=this.AreaName, 
																		ControllerName=this.ControllerName,
																		BypassFormSubmit=false, 
																		ActionName = "SelectHorizontalLanguage", 
																		UseAjax=true,
																		BlockForm =true,
																		CommandArguments = Model.SelectedHorizontalLanguageId	
																	  });
			
			//Additional member assignments
			
			MVCViewElementNodeIdentifier nodeId = null;
			// The identifier bound to the selected language id is named selScope, the same as the
			// select's Id and Name.
			nodeId = new MVCViewElementNodeIdentifier(Model.SelectedHorizontalLanguageId);
			nodeId.Name="selScope";
			Model.SelectedHorizontalLanguageId.NodeId = nodeId;

			// Associated label elements

			nodeId.Label = new StringValueWrapper("Scope:");
			// The label's text is the identifier's own Label wrapper, so the label and the node
			// identifier share the "Scope:" text.
			MVCViewLabel ScopeLabel = new MVCViewLabel("Translator.Core.SentenceEdit.selScope");
			ScopeLabel.Id = "ScopeLabel";
			ScopeLabel.Controller = this;
			ScopeLabel.Text = nodeId.Label;
			
			_selScope.AssociatedLabel = ScopeLabel;



				// Storing the drop-down under its id lets the view find it as "selScope".
				ViewData["selScope"] = _selScope;
				
				// Configuration for the SentenceEdit.SelectHorizontalLanguage service action is
				// applied to the drop-down after it is published.
				GetServiceActionConfiguration(new string[] { "SentenceEdit.SelectHorizontalLanguage" }, _selScope);
			}
		}
		
		/// <summary>
		/// Initializes the <see cref="SentenceValues"/> element.
		/// </summary>
		public virtual void InitializeSentenceValuesElement()
		{
			// As with the scope drop-down, the grid is built only once. The local declared below
			// hides the field, so the field is assigned through this.
			if (_grdSentenceValues == null)
			{
			var emptyValue = new StringValueWrapper("");
			
			MVCViewGrid _grdSentenceValues = new MVCViewGrid("Translator.Core.SentenceEdit.grdSentenceValues");
			_grdSentenceValues.Controller = this;
			_grdSentenceValues.Id = "grdSentenceValues";
			_grdSentenceValues.ValueNode = () => Model.MatchingResults;
			_grdSentenceValues.HelpText = emptyValue;
			_grdSentenceValues.Title = emptyValue;
			_grdSentenceValues.TableCssClass = "FenlalioGrid";
			_grdSentenceValues.IsSelectable = false;
			this._grdSentenceValues = _grdSentenceValues;
			MVCViewGridHeaderColumn grdSentenceValues_thLanguageName_ = new MVCViewGridHeaderColumn("Translator.Core.SentenceEdit.grdSentenceValues_tdLanguageName");
			grdSentenceValues_thLanguageName_.Id = "grdSentenceValues_thLanguageName";
			grdSentenceValues_thLanguageName_.Text = new StringValueWrapper("Language");
			grdSentenceValues_thLanguageName_.DisplayOrderBy = false;
			// The two header widths, 20% and 80%, add up to the full table width, and each row's
			// cells repeat them.
			grdSentenceValues_thLanguageName_.Width = new System.Web.UI.WebControls.Unit("20%");
			_grdSentenceValues.HeaderColumns.Add(grdSentenceValues_thLanguageName_);
			MVCViewGridHeaderColumn grdSentenceValues_thTranslation_ = new MVCViewGridHeaderColumn("Translator.Core.SentenceEdit.grdSentenceValues_tdTranslation");
			grdSentenceValues_thTranslation_.Id = "grdSentenceValues_thTranslation";
			grdSentenceValues_thTranslation_.Text = new StringValueWrapper("Translation");
			grdSentenceValues_thTranslation_.DisplayOrderBy = false;
			grdSentenceValues_thTranslation_.Width = new System.Web.UI.WebControls.Unit("80%");
			_grdSentenceValues.HeaderColumns.Add(grdSentenceValues_thTranslation_);
			// The row creator is called with a row index and an item of Model.MatchingResults. It
			// builds a language-name cell and a translation cell and passes each cell as the
			// parent of the element it gets back.
			MVCViewGridRowCreator<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode>((rowIdxSentenceValues, item) => 
			{
				var row = new MVCViewGridRow(_grdSentenceValues, rowIdxSentenceValues, null);
				row.Controller = this;
				// A row copies the grid's visibility as it stands when the row is created.
				row.IsVisible = _grdSentenceValues.IsVisible;
				var grdSentenceValues_tdLanguageName_ = new MVCViewGridColumn(row, null);
				// Cell ids carry no row index, unlike the span ids. HeaderId ties each cell to its
				// header column.
				grdSentenceValues_tdLanguageName_.Id = "grdSentenceValuestd_thLanguageName";
				grdSentenceValues_tdLanguageName_.HeaderId = "grdSentenceValues_thLanguageName";
				grdSentenceValues_tdLanguageName_.Width = new System.Web.UI.WebControls.Unit("20%");
				row.Columns.Add(grdSentenceValues_tdLanguageName_);
				var LanguageName = InitializeLanguageNameElement(grdSentenceValues_tdLanguageName_, item, rowIdxSentenceValues);
				grdSentenceValues_tdLanguageName_.Elements.Add(LanguageName);
				var grdSentenceValues_tdTranslation_ = new MVCViewGridColumn(row, null);
				grdSentenceValues_tdTranslation_.Id = "grdSentenceValuestd_thTranslation";
				grdSentenceValues_tdTranslation_.HeaderId = "grdSentenceValues_thTranslation";
				grdSentenceValues_tdTranslation_.Width = new System.Web.UI.WebControls.Unit("80%");
				row.Columns.Add(grdSentenceValues_tdTranslation_);
				var Translation = InitializeTranslationElement(grdSentenceValues_tdTranslation_, item, rowIdxSentenceValues);
				grdSentenceValues_tdTranslation_.Elements.Add(Translation);
				return row;
			});
			// The row factory reads the same Model.MatchingResults collection that the grid's
			// ValueNode points to.
			this._grdSentenceValues.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode, SentenceGetSentenceValuesAllLanguagesQueryResultSetModel>(Model.MatchingResults, rowCreator);
			
			//Additional member assignments
			
			MVCViewElementNodeIdentifier nodeId = null;
			// The identifier bound to the result collection is named grdSentenceValues, matching
			// the grid id.
			nodeId = new MVCViewElementNodeIdentifier(Model.MatchingResults);
			nodeId.Name="grdSentenceValues";
			Model.MatchingResults.NodeId = nodeId;

			// Associated label elements

			MVCViewLabel SentenceValuesLabel = new MVCViewLabel("Translator.Core.SentenceEdit.grdSentenceValues");
			SentenceValuesLabel.Id = "SentenceValuesLabel";
			SentenceValuesLabel.Controller = this;
			// The label text comes from nodeId.Label, which this method does not set, unlike the
			// scope drop-down, which sets it to "Scope:".
			SentenceValuesLabel.Text = nodeId.Label;
			
			_grdSentenceValues.AssociatedLabel = SentenceValuesLabel;


			
				// Storing the grid under its id lets the view find it as "grdSentenceValues".
				ViewData["grdSentenceValues"] = _grdSentenceValues;
			}
		}
	}
}
