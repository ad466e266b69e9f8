/*
 * Builds part of the element tree for the localized sentence group edit screen: the language code
 * text box, a validation cell, and the sentence group information row down through its fieldset,
 * form table, code row, label and field cells. Each Initialize method creates its element only
 * while its backing field is null, so later calls keep the first instance and do nothing. A parent
 * is assigned to its field first, then gets an empty child collection, then calls each child's
 * initializer and adds the child's field. Children read ParentElement from the parent's field when
 * they are created, which is why the parent must be assigned before the child initializer runs.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class LocalizedSentenceGroupEditControllerGenerated :TranslatorControllerBase<LocalizedSentenceGroupEditModel>
	{
		#region Screen Element Initialization

		/// <summary>
		/// Creates the language code text box at most once, inside the language code cell, with a
		/// 200 character limit.
		/// </summary>
		public virtual void InitializeLanguageCodeElement()
		{
			if (_txtLanguageCode == null)
			{
				// An empty wrapper is shared as both HelpText and Title, so the two properties
				// hold one instance.
				var helpTextWrapper = new StringValueWrapper(@"");
				// ValueNode is a lambda that reads the code node whenever it is called, while
				// Value stores the node read once at creation.
				_txtLanguageCode = new MVCViewTextBox(@"Translator.Core.LocalizedSentenceGroupEdit.txtLanguageCode")
				{
					Controller = this,
					Id = @"txtLanguageCode",
					Name = @"txtLanguageCode",
					ValueNode = () => (Model.CurrentLanguage.Value.Code),
					ParentElement = _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRowTdLanguageCodeCell,
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					Value = Model.CurrentLanguage.Value.Code,
					MaxLength = 200
				};

				// A node identifier named txtLanguageCode is stored on the code node only when a
				// current language exists, its Code is non-null and that Code is enabled;
				// otherwise the node keeps whatever NodeId it already had.
				if (Model.CurrentLanguage.HasValue && ((Model.CurrentLanguage.Value.Code) != null) && (Model.CurrentLanguage.Value.Code).IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentLanguage.Value.Code);
					nodeId.Name = @"txtLanguageCode";

					(Model.CurrentLanguage.Value.Code).NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// Creates the validation cell of the language code row, styled with the Validation class
		/// and parented to that row's field.
		/// </summary>
		public virtual void InitializeLanguageInformationAreaP2GenLanguageInformationLanguageCodeRowValidationElement()
		{
			if (_fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRowTdValidation == null)
			{
				_fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRowTdValidation = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsLanguageInformationAreaP2Gen_tblLanguageInformation_trLanguageCodeRow_tdValidation",
					CssClass = @"Validation",
					ParentElement = _fdsLanguageInformationAreaP2GenTblLanguageInformationTrLanguageCodeRow
				};
			}
		}

		/// <summary>
		/// Creates the sentence group information row in the main table and fills it with its
		/// single cell.
		/// </summary>
		public virtual void InitializeSentenceGroupInformationRowElement()
		{
			if (_trSentenceGroupInformationRow == null)
			{
				_trSentenceGroupInformationRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"trSentenceGroupInformationRow",
					ParentElement = _frmMainFormTblMain
				};
				// The cell collection is created here because Add below needs it and the row
				// starts without one.
				this._trSentenceGroupInformationRow.Cells = new MVCViewTableCellCollection();
				// The cell initializer reads _trSentenceGroupInformationRow as its parent, so it
				// runs only after the row field is assigned above.
				InitializeSentenceGroupInformationRowCell1Element();
				this._trSentenceGroupInformationRow.Cells.Add(_trSentenceGroupInformationRowTdCell1);
			}
		}

		public virtual void InitializeSentenceGroupInformationRowCell1Element()
		{
			if (_trSentenceGroupInformationRowTdCell1 == null)
			{
				_trSentenceGroupInformationRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"trSentenceGroupInformationRow_tdCell1",
					ParentElement = _trSentenceGroupInformationRow
				};
				// The child collection must exist before the fieldset is added to it.
				this._trSentenceGroupInformationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset takes this cell's field as its parent, which was assigned just
				// above.
				InitializeSentenceGroupInformationAreaP2GenElement();
				this._trSentenceGroupInformationRowTdCell1.ChildElements.Add(_fdsSentenceGroupInformationAreaP2Gen);
			}
		}

		/// <summary>
		/// Creates the fieldset that groups the sentence group fields and attaches its form table.
		/// </summary>
		public virtual void InitializeSentenceGroupInformationAreaP2GenElement()
		{
			if (_fdsSentenceGroupInformationAreaP2Gen == null)
			{
				// One wrapper holding "Group Information" serves as help text, title and legend,
				// so all three show the same text.
				var helpTextWrapper = new StringValueWrapper(@"Group Information");
				_fdsSentenceGroupInformationAreaP2Gen = new MVCViewFieldSet(@"Translator.Core.LocalizedSentenceGroupEdit.fdsSentenceGroupInformationAreaP2Gen")
				{
					Controller = this,
					Id = @"fdsSentenceGroupInformationAreaP2Gen",
					ParentElement = _trSentenceGroupInformationRowTdCell1,
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					Legend = helpTextWrapper,
					SentenceCode = "Translator.Core.LocalizedSentenceGroupEdit.fdsSentenceGroupInformationAreaP2Gen.ScreenElementHelpText"
				};
				// The fieldset gets a fresh child collection and then receives the form table as
				// its only child.
				this._fdsSentenceGroupInformationAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationElement();
				this._fdsSentenceGroupInformationAreaP2Gen.ChildElements.Add(_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformation);
			}
		}

		/// <summary>
		/// Creates the form table inside the fieldset and adds its rows.
		/// </summary>
		public virtual void InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationElement()
		{
			if (_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformation == null)
			{
				_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformation = new MVCViewTable()
				{
					Controller = this,
					Id = @"fdsSentenceGroupInformationAreaP2Gen_tblSentenceGroupInformation",
					CssClass = @"Form",
					ParentElement = _fdsSentenceGroupInformationAreaP2Gen
				};
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in call order, so the code row comes before the type row in the
				// table's children.
				InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupCodeRowElement();
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformation.ChildElements.Add(_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow);
				InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupTypeRowElement();
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformation.ChildElements.Add(_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupTypeRow);
			}
		}

		/// <summary>
		/// Builds the sentence group code row with its three cells.
		/// </summary>
		public virtual void InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupCodeRowElement()
		{
			if (_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow == null)
			{
				_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"fdsSentenceGroupInformationAreaP2Gen_tblSentenceGroupInformation_trSentenceGroupCodeRow",
					ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformation
				};
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow.Cells = new MVCViewTableCellCollection();
				// Cells are added as label, field, then validation, and each cell initializer
				// reads this row's field as its parent.
				InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupCodeRowSentenceGroupCodeLabelCellElement();
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow.Cells.Add(_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeLabelCell);
				InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupCodeRowSentenceGroupCodeCellElement();
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow.Cells.Add(_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeCell);
				InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupCodeRowValidationElement();
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow.Cells.Add(_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdValidation);
			}
		}

		/// <summary>
		/// Creates the label cell of the code row, styled Label, holding the label span.
		/// </summary>
		public virtual void InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupCodeRowSentenceGroupCodeLabelCellElement()
		{
			if (_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeLabelCell == null)
			{
				_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsSentenceGroupInformationAreaP2Gen_tblSentenceGroupInformation_trSentenceGroupCodeRow_tdSentenceGroupCodeLabelCell",
					CssClass = @"Label",
					ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow
				};
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSentenceGroupCodeLabelElement();
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeLabelCell.ChildElements.Add(_spnSentenceGroupCodeLabel);
			}
		}

		/// <summary>
		/// Creates the span that shows the "Group Code" label text.
		/// </summary>
		public virtual void InitializeSentenceGroupCodeLabelElement()
		{
			if (_spnSentenceGroupCodeLabel == null)
			{
				// The same "Group Code" wrapper is used for help text, title and visible text.
				var helpTextWrapper = new StringValueWrapper(@"Group Code");
				_spnSentenceGroupCodeLabel = new MVCViewSpan(@"Translator.Core.LocalizedSentenceGroupEdit.spnSentenceGroupCodeLabel")
				{
					Controller = this,
					Id = @"spnSentenceGroupCodeLabel",
					ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeLabelCell,
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					Text = helpTextWrapper
				};

				// Sentence values are written out only when the span's text is a format wrapper;
				// for any other wrapper the span gets no data-sentencevalues attribute.
				if (_spnSentenceGroupCodeLabel.Text is StringFormatValueWrapper)
				{
					var valueList = new List<object>();
					var stringFormatTextValueWrapper = ((_spnSentenceGroupCodeLabel.Text as StringFormatValueWrapper));
					// Each format value becomes an object with empty Text and the value, or an
					// empty string when the value has none; for values "a" and one without a value
					// the list is {Text "", Value "a"}, {Text "", Value ""}.
					foreach (var value in stringFormatTextValueWrapper.Values)
					{
						valueList.Add(new {
							Text = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty
						});
					}
					// The list is serialized with the helper for HTML attributes and stored under
					// data-sentencevalues, replacing any earlier entry with that key.
					_spnSentenceGroupCodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
				}
			}
		}

		/// <summary>
		/// Creates the field cell of the code row, styled Field, which holds the sentence group
		/// code text box.
		/// </summary>
		public virtual void InitializeSentenceGroupInformationAreaP2GenSentenceGroupInformationSentenceGroupCodeRowSentenceGroupCodeCellElement()
		{
			if (_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeCell == null)
			{
				_fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsSentenceGroupInformationAreaP2Gen_tblSentenceGroupInformation_trSentenceGroupCodeRow_tdSentenceGroupCodeCell",
					CssClass = @"Field",
					ParentElement = _fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRow
				};
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The text box initializer runs after this cell's field is set, so the box can
				// read the cell as its parent.
				InitializeSentenceGroupCodeElement();
				this._fdsSentenceGroupInformationAreaP2GenTblSentenceGroupInformationTrSentenceGroupCodeRowTdSentenceGroupCodeCell.ChildElements.Add(_txtSentenceGroupCode);
			}
		}

#endregion

	}
}
