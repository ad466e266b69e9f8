/*
 * Builds the view-element objects for one row of the sentences repeater, plus the form's button
 * row. The per-row methods take the parent element, the row's result-set node and the row index,
 * and put the index into every element Id so each row gets its own ids. The master and fallback
 * spans show read-only text, and a second row holds a text box bound to the sentence value. The
 * button-row methods create their elements only once and keep them in controller fields, and each
 * parent is created before its child so the child can point back to it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Css;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// Controller class for Forms/LocalizedSentenceGroupEdit
	/// </summary>
	public abstract partial class LocalizedSentenceGroupEditControllerGenerated : TranslatorControllerBase<LocalizedSentenceGroupEditModel>
	{
		/// <summary>
		/// Initialization creation method for rptSentencesRep.elem_trRow1_Cell3_MasterValue Element
		/// </summary>
		public virtual MVCViewSpan InitializeSentencesRepelemRow1Cell3MasterValueElement(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
		{
			// The master-value span returned here is the element the caller places in the row's
			// third cell.
			MVCViewSpan createdElement = new MVCViewSpan();
			createdElement.Controller = this;
			createdElement.Id = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell3_spnMasterValue", rowIdxSentencesRep);
			// The delegate reads item.Value when it is called, not now, so it always returns the
			// current MasterValueText of this row's node.
			createdElement.ValueNode = delegate { return item.Value.MasterValueText; };
			createdElement.ParentElement = parent;
			// Text stays null when the row node has no value or its MasterValueText has no value,
			// so an empty row renders an empty span.
			createdElement.Text = item.HasValue && item.Value.MasterValueText.HasValue? item.Value.MasterValueText : null;
			// Only a format-string value gets the data-sentencevalues attribute, which lists one
			// entry per format argument in order.
			if (createdElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue = (createdElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in stringFormatValue.Values)
				{
					// A missing argument is stored with an empty Value, so a wrapper with two
					// arguments, the second unset, still gives a two-entry list.
					sentenceValues.Add(new { Key=string.Empty,Value= valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
				}
				createdElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
			{
				// Assign the node identifier, if the node is enabled
				if ( item.HasValue && item.Value.MasterValueText != null && item.Value.MasterValueText.IsEnabled )
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.MasterValueText);
					nodeIdentifier.Name = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell3_spnMasterValue", rowIdxSentencesRep);
					item.Value.MasterValueText.NodeId = nodeIdentifier;
				}
				return createdElement;
			}
		}

		/// <summary>
		/// Initialization creation method for rptSentencesRep.elem_trRow1_Cell4 Element
		/// </summary>
		public virtual MVCViewTableCell InitializeSentencesRepelemRow1Cell4Element(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
		{
			// The fourth cell of the first row holds a single child, the fallback-value span built
			// below with this cell as its parent.
			MVCViewTableCell createdElement = new MVCViewTableCell();
			createdElement.Controller = this;
			createdElement.Id = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell4", rowIdxSentencesRep);
			createdElement.ParentElement = parent;
			createdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan lastFallbackValueElement = InitializeSentencesRepelemRow1Cell4FallbackValueElement(createdElement, item, rowIdxSentencesRep);
			createdElement.ChildElements.Add(lastFallbackValueElement);
			return createdElement;
		}

		/// <summary>
		/// Initialization creation method for rptSentencesRep.elem_trRow1_Cell4_FallbackValue Element
		/// </summary>
		public virtual MVCViewSpan InitializeSentencesRepelemRow1Cell4FallbackValueElement(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
		{
			MVCViewSpan createdElement = new MVCViewSpan();
			createdElement.Controller = this;
			createdElement.Id = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell4_spnFallbackValue", rowIdxSentencesRep);
			// As with the master value, the delegate is evaluated later against this row's node,
			// here for FallbackValueText.
			createdElement.ValueNode = delegate { return item.Value.FallbackValueText; };
			createdElement.ParentElement = parent;
			// Null when the row or its fallback text has no value.
			createdElement.Text = item.HasValue && item.Value.FallbackValueText.HasValue? item.Value.FallbackValueText : null;
			// Format-string fallback text gets the same data-sentencevalues list, with an empty
			// Value for each unset argument.
			if (createdElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue = (createdElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in stringFormatValue.Values)
				{
					sentenceValues.Add(new { Key=string.Empty,Value= valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
				}
				createdElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
			{
				// Assign the node identifier, if the node is enabled
				if ( item.HasValue && item.Value.FallbackValueText != null && item.Value.FallbackValueText.IsEnabled )
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.FallbackValueText);
					nodeIdentifier.Name = string.Format("rptSentencesRep_rpteelem_trRow1_{0}_tdCell4_spnFallbackValue", rowIdxSentencesRep);
					item.Value.FallbackValueText.NodeId = nodeIdentifier;
				}
				return createdElement;
			}
		}

		/// <summary>
		/// Initialization creation method for rptSentencesRep.elem_trRow2 Element
		/// </summary>
		public virtual MVCViewTableRow InitializeSentencesRepelemRow2Element(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
		{
			// The second row of each repeated item carries the SecondRow CSS class and holds one
			// cell, which contains the edit box.
			MVCViewTableRow createdElement = new MVCViewTableRow();
			createdElement.Controller = this;
			createdElement.Id = string.Format("rptSentencesRep_rpteelem_trRow2_{0}", rowIdxSentencesRep);
			createdElement.CssClass = "SecondRow";
			createdElement.ParentElement = parent;
			createdElement.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell valueGenCell = InitializeSentencesRepelemRow2Cell1Element(createdElement, item, rowIdxSentencesRep);
			createdElement.Cells.Add(valueGenCell);
			return createdElement;
		}

		/// <summary>
		/// Initialization creation method for rptSentencesRep.elem_trRow2_Cell1 Element
		/// </summary>
		public virtual MVCViewTableCell InitializeSentencesRepelemRow2Cell1Element(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
		{
			MVCViewTableCell createdElement = new MVCViewTableCell();
			createdElement.Controller = this;
			createdElement.Id = string.Format("rptSentencesRep_rpteelem_trRow2_{0}_tdCell1", rowIdxSentencesRep);
			createdElement.ParentElement = parent;
			// The single cell spans four columns.
			createdElement.ColumnSpan = new IntValueWrapper(4);
			createdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The text box is built with this cell as its parent before being added as the cell's
			// only child.
			MVCViewTextBox valueGenEditControl = InitializeValueGenElement(createdElement, item, rowIdxSentencesRep);
			createdElement.ChildElements.Add(valueGenEditControl);
			createdElement.ColumnSpan = new IntValueWrapper(4);
			return createdElement;
		}

		/// <summary>
		/// Initialization creation method for value_gen Element
		/// </summary>
		public virtual MVCViewTextBox InitializeValueGenElement(MVCViewElement parent, SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode item, int rowIdxSentencesRep)
		{
			// One empty wrapper instance serves as both HelpText and Title.
			StringValueWrapper tooltip = new StringValueWrapper("");
			MVCViewTextBox createdElement = new MVCViewTextBox("Translator.Core.LocalizedSentenceGroupEdit.txtValueGen@");
			createdElement.Controller = this;
			// Id and Name are the same, for example txtValueGen_0 for the first row, and unlike
			// the spans they carry no repeater prefix.
			createdElement.Id = string.Format("txtValueGen_{0}", rowIdxSentencesRep);
			createdElement.Name = string.Format("txtValueGen_{0}", rowIdxSentencesRep);
			// The delegate and Value both point to SentenceValueText, so reading and display use
			// the same node of this row.
			createdElement.ValueNode = delegate { return item.Value.SentenceValueText; };
			createdElement.Width = new Unit("100%");
			createdElement.ParentElement = parent;
			createdElement.HelpText = tooltip;
			createdElement.Title = tooltip;
			createdElement.Value = item.Value.SentenceValueText;
			createdElement.ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.None;
			createdElement.AllowHtmlContent = true;
			MVCViewTextBox returnElement = createdElement;
			{
				// Assign the node identifier, if the node is enabled
				if ( item.HasValue && item.Value.SentenceValueText != null && item.Value.SentenceValueText.IsEnabled )
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.SentenceValueText);
					nodeIdentifier.Name = string.Format("txtValueGen_{0}", rowIdxSentencesRep);
					item.Value.SentenceValueText.NodeId = nodeIdentifier;
				}
				return returnElement;
			}
		}

		/// <summary>
		/// Initialization creation method for trButtonRow Element
		/// </summary>
		public virtual void InitializeButtonRowElement()
		{
			// Lazy creation: once _trButtonRow is set, later calls do nothing, so the row and its
			// children are built only once.
			if (_trButtonRow == null)
			{
				this._trButtonRow = new MVCViewTableRow();
				_trButtonRow.Controller = this;
				_trButtonRow.Id = "trButtonRow";
				// The parent is whatever _frmMainFormTblMain holds at this moment, so the main
				// table field has to be set before this runs.
				_trButtonRow.ParentElement = _frmMainFormTblMain;
				_trButtonRow.Cells = new MVCViewTableCellCollection();
				// The cell is built after _trButtonRow is assigned because the cell takes
				// _trButtonRow as its parent, and it must exist before it is added to Cells.
				InitializeButtonRowButtonCellElement();
				_trButtonRow.Cells.Add(_trButtonRowTdButtonCell);
			}
		}

		/// <summary>
		/// Initialization creation method for trButtonRow_tdButtonCell Element
		/// </summary>
		public virtual void InitializeButtonRowButtonCellElement()
		{
			// Repeat calls keep the existing cell and so do not add the toolbar placeholder a
			// second time.
			if (_trButtonRowTdButtonCell == null)
			{
				this._trButtonRowTdButtonCell = new MVCViewTableCell();
				_trButtonRowTdButtonCell.Controller = this;
				_trButtonRowTdButtonCell.Id = "trButtonRow_tdButtonCell";
				// Called on its own before the row exists, this would leave the cell's parent
				// null, which is why InitializeButtonRowElement assigns the row first.
				_trButtonRowTdButtonCell.ParentElement = _trButtonRow;
				_trButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The placeholder field is filled by this call and added right after, so the call
				// has to stay before the Add.
				InitializeButtonRowButtonCellToolBarPlaceholderElement();
				_trButtonRowTdButtonCell.ChildElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceholder);
			}
		}
	} // End of LocalizedSentenceGroupEditControllerGenerated
} // End of namespace
