/*
 * Builds part of the view element tree for an alternate document upload page: a message line made
 * of an icon, three text spans and a link, plus nested tables that lead into a "File to Upload"
 * fieldset holding a file description label. Each method lazily creates one element in its backing
 * field, returning at once if that field is already set, and ties the element to this controller
 * and to its parent element. Container initializers create the container, assign its field, give
 * it a fresh child or cell collection, then call each child's initializer and add the resulting
 * field, so the parent already exists when the child reads it as ParentElement. Text elements use
 * one string wrapper for help text, title and text, and when that wrapper is a format wrapper they
 * store its values as JSON in a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Security.Principal;
using System.ServiceModel;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract  partial class DocumentOldAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentOldAlternateUploadModel>
	{

#region Element Initializer methods
		/// <summary>
		/// Creates the image in the message cell, taking its source from GenerateContentUrl applied
		/// to a relative image path. ParentElement reads _trMsgRTdMsgC as it is at this moment, so
		/// that cell's field must be set before this runs or the parent stays null.
		/// </summary>
		public virtual void InitializeIconElement()
		{
			// The null check makes repeated calls return the first instance unchanged, so a second
			// call never resets its properties.
			if(_imgIcon != null) return;
			_imgIcon = new MVCViewImage()
			{
				Controller = this,
				Id = "imgIcon",
				ParentElement = _trMsgRTdMsgC,
				Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (52).png"))
               ,
			};
		}

		public virtual void InitializeMessageAElement()
		{
			if(_spnMessageA != null) return;
			// A single wrapper object feeds HelpText, Title and Text, so all three carry the same
			// string, spaces included.
			StringValueWrapper spnMessageAText = new StringValueWrapper("  This page doesn’t require Java to work. If you are experiencing problems,");
			// The dotted string handed to the constructor combines the library, page and element
			// id.
			_spnMessageA = new MVCViewSpan("CommonLibrary.Documents.DocumentOldAlternateUpload.spnMessageA")
			{
				Controller = this,
				Id = "spnMessageA",
				ParentElement = _trMsgRTdMsgC,
				HelpText = spnMessageAText,
				Title = spnMessageAText,
				Text = spnMessageAText
			};
			// This branch runs only when Text is a StringFormatValueWrapper; for any other wrapper
			// no data-sentencevalues attribute is written.
			if(_spnMessageA.Text is StringFormatValueWrapper)
			{
				List<object> spnMessageASentenceValues = new List<object>();
				StringFormatValueWrapper spnMessageATextFormat = _spnMessageA.Text as StringFormatValueWrapper;
				// Values are taken in enumeration order, so the JSON array keeps the order of the
				// format arguments.
				foreach(IValueWrapper<string> value in spnMessageATextFormat.Values)
				{
					// Each entry gets an empty key, and a value without HasValue becomes an empty
					// string; for example, values "3" and an unset one yield
					// [{key:"",value:"3"},{key:"",value:""}].
					spnMessageASentenceValues.Add(new{ key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				// Assigning by key replaces any earlier data-sentencevalues on the element rather
				// than appending to it.
				_spnMessageA.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMessageASentenceValues);
			}
		}

		/// <summary>
		/// Follows the same steps as the first message span, with its own text, id and constructor
		/// key, and the same message cell as parent.
		/// </summary>
		public virtual void InitializeMessageBElement()
		{
			if(_spnMessageB != null) return;
			StringValueWrapper spnMessageBText = new StringValueWrapper(" ask ");
			_spnMessageB = new MVCViewSpan("CommonLibrary.Documents.DocumentOldAlternateUpload.spnMessageB")
			{
				Controller = this,
				Id = "spnMessageB",
				ParentElement = _trMsgRTdMsgC,
				HelpText = spnMessageBText,
				Title = spnMessageBText,
				Text = spnMessageBText
			};
			if(_spnMessageB.Text is StringFormatValueWrapper)
			{
				List<object> spnMessageBSentenceValues = new List<object>();
				StringFormatValueWrapper spnMessageBTextFormat = _spnMessageB.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in spnMessageBTextFormat.Values)
				{
					spnMessageBSentenceValues.Add(new{ key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				_spnMessageB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMessageBSentenceValues);
			}
		}

		/// <summary>
		/// Builds the link in the message cell; the early return also guarantees the click trigger
		/// below is added only once per link instance.
		/// </summary>
		public virtual void InitializeAlternateUpdloadEndElement()
		{
			if(_lnkAlternateUpdloadEnd != null) return;
			StringValueWrapper lnkAlternateUpdloadEndText = new StringValueWrapper("Smarty");
			_lnkAlternateUpdloadEnd = new MVCViewLink("CommonLibrary.Documents.DocumentOldAlternateUpload.lnkAlternateUpdloadEnd")
			{
				Controller = this,
				Id = "lnkAlternateUpdloadEnd",
				ParentElement = _trMsgRTdMsgC,
				HelpText = lnkAlternateUpdloadEndText,
				Title = lnkAlternateUpdloadEndText,
				Text = lnkAlternateUpdloadEndText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
			};
			if(_lnkAlternateUpdloadEnd.Text is StringFormatValueWrapper)
			{
				List<object> lnkAlternateUpdloadEndSentenceValues = new List<object>();
				StringFormatValueWrapper lnkAlternateUpdloadEndTextFormat = _lnkAlternateUpdloadEnd.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in lnkAlternateUpdloadEndTextFormat.Values)
				{
					lnkAlternateUpdloadEndSentenceValues.Add(new{ key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				_lnkAlternateUpdloadEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkAlternateUpdloadEndSentenceValues);
			}
			// Appends a client-side call to the JavaScript method named GotoJavaWiki, with
			// InsertThisLiteralAsFirstArgument false so no this literal is passed ahead of any
			// arguments.
			_lnkAlternateUpdloadEnd.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "GotoJavaWiki",
				InsertThisLiteralAsFirstArgument = false
			});
		}

		/// <summary>
		/// Same pattern as the other message spans, with its own text and id, parented to the
		/// message cell.
		/// </summary>
		public virtual void InitializeMessageCElement()
		{
			if(_spnMessageC != null) return;
			StringValueWrapper spnMessageCText = new StringValueWrapper(" for more information.");
			_spnMessageC = new MVCViewSpan("CommonLibrary.Documents.DocumentOldAlternateUpload.spnMessageC")
			{
				Controller = this,
				Id = "spnMessageC",
				ParentElement = _trMsgRTdMsgC,
				HelpText = spnMessageCText,
				Title = spnMessageCText,
				Text = spnMessageCText
			};
			if(_spnMessageC.Text is StringFormatValueWrapper)
			{
				List<object> spnMessageCSentenceValues = new List<object>();
				StringFormatValueWrapper spnMessageCTextFormat = _spnMessageC.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in spnMessageCTextFormat.Values)
				{
					spnMessageCSentenceValues.Add(new{ key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				_spnMessageC.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMessageCSentenceValues);
			}
		}

		/// <summary>
		/// Builds a row of the main table that holds a single cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableMRSP1Element()
		{
			if(_frmMainFormTblMainTableTrMRSP1 != null) return;
			_frmMainFormTblMainTableTrMRSP1 = new MVCViewTableRow()
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trMRSP1",
				ParentElement = _frmMainFormTblMainTable,
			};
			// A new collection is created here, so the row contains only the cell added below.
			_frmMainFormTblMainTableTrMRSP1.Cells = new MVCViewTableCellCollection();
			// The cell's initializer must run before Add, since Add reads the cell's field and
			// would otherwise receive null.
			InitializeMainFormMainTableMRSP1MRSP1Element();
			_frmMainFormTblMainTableTrMRSP1.Cells.Add(_frmMainFormTblMainTableTrMRSP1TdMRSP1);
		}

		public virtual void InitializeMainFormMainTableMRSP1MRSP1Element()
		{
			if(_frmMainFormTblMainTableTrMRSP1TdMRSP1 != null) return;
			_frmMainFormTblMainTableTrMRSP1TdMRSP1 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trMRSP1_tdMRSP1",
				ParentElement = _frmMainFormTblMainTableTrMRSP1,
			};
		}

		/// <summary>
		/// Builds the main row; its field is assigned before the cell initializer runs so the cell
		/// picks it up as ParentElement.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRElement()
		{
			if(_frmMainFormTblMainTableTrMainR != null) return;
			_frmMainFormTblMainTableTrMainR = new MVCViewTableRow()
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trMainR",
				ParentElement = _frmMainFormTblMainTable,
			};
			_frmMainFormTblMainTableTrMainR.Cells = new MVCViewTableCellCollection();
			InitializeMainFormMainTableMainRMainCElement();
			_frmMainFormTblMainTableTrMainR.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainC);
		}

		public virtual void InitializeMainFormMainTableMainRMainCElement()
		{
			if(_frmMainFormTblMainTableTrMainRTdMainC != null) return;
			// The cell spans three columns of the main table.
			_frmMainFormTblMainTableTrMainRTdMainC = new MVCViewTableCell()
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trMainR_tdMainC",
				ParentElement = _frmMainFormTblMainTableTrMainR,
				ColumnSpan = new IntValueWrapper(3)
			};
			_frmMainFormTblMainTableTrMainRTdMainC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainFormMainTableMainRMainCContentTElement();
			_frmMainFormTblMainTableTrMainRTdMainC.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentT);
			// ColumnSpan is set again after the child is added, to the same value, so the cell
			// still spans three columns.
			_frmMainFormTblMainTableTrMainRTdMainC.ColumnSpan = new IntValueWrapper(3);
		}

		/// <summary>
		/// Builds the inner table with CSS class "Form"; its rows are added in call order, CTR1
		/// first and CTR2 second.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTElement()
		{
			if(_frmMainFormTblMainTableTrMainRTdMainCTblContentT != null) return;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT = new MVCViewTable()
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT",
				CssClass = "Form",
				ParentElement = _frmMainFormTblMainTableTrMainRTdMainC,
			};
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainFormMainTableMainRMainCContentTCTR1Element();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1);
			InitializeMainFormMainTableMainRMainCContentTCTR2Element();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2);
		}

		/// <summary>
		/// Builds the inner table's first row with one cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1Element()
		{
			if(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 != null) return;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = new MVCViewTableRow()
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1",
				ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT,
			};
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells = new MVCViewTableCellCollection();
			InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1);
		}

		/// <summary>
		/// Builds the cell that holds the fieldset, assigning its field first so the fieldset sees
		/// it as parent.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element()
		{
			if(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 != null) return;
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1_tdCTC1",
				ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1,
			};
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeFIFSP2GenElement();
			_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements.Add(_fdsFIFSP2Gen);
		}

		public virtual void InitializeFIFSP2GenElement()
		{
			if(_fdsFIFSP2Gen != null) return;
			StringValueWrapper fdsFIFSP2GenText = new StringValueWrapper("File to Upload");
			// The legend, title and help text share the "File to Upload" wrapper, while
			// SentenceCode is a separate key ending in ScreenElementHelpText.
			_fdsFIFSP2Gen = new MVCViewFieldSet("CommonLibrary.Documents.DocumentOldAlternateUpload.fdsFIFSP2Gen")
			{
				Controller = this,
				Id = "fdsFIFSP2Gen",
				ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1,
				HelpText = fdsFIFSP2GenText,
				Title = fdsFIFSP2GenText,
				Legend = fdsFIFSP2GenText
				,
				SentenceCode = "CommonLibrary.Documents.DocumentOldAlternateUpload.fdsFIFSP2Gen.ScreenElementHelpText",
			};
			_fdsFIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeFIFSP2GenFITElement();
			_fdsFIFSP2Gen.ChildElements.Add(_fdsFIFSP2GenTblFIT);
		}

		/// <summary>
		/// Builds the table inside the fieldset with CSS class "Form", adding rows FIR1 then FIR2
		/// in that order.
		/// </summary>
		public virtual void InitializeFIFSP2GenFITElement()
		{
			if(_fdsFIFSP2GenTblFIT != null) return;
			_fdsFIFSP2GenTblFIT = new MVCViewTable()
			{
				Controller = this,
				Id = "fdsFIFSP2Gen_tblFIT",
				CssClass = "Form",
				ParentElement = _fdsFIFSP2Gen,
			};
			_fdsFIFSP2GenTblFIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeFIFSP2GenFITFIR1Element();
			_fdsFIFSP2GenTblFIT.ChildElements.Add(_fdsFIFSP2GenTblFITTrFIR1);
			InitializeFIFSP2GenFITFIR2Element();
			_fdsFIFSP2GenTblFIT.ChildElements.Add(_fdsFIFSP2GenTblFITTrFIR2);
		}

		/// <summary>
		/// Builds a row of three cells; their order in the Cells collection follows the call order
		/// FIC1, FIC2, FIC3.
		/// </summary>
		public virtual void InitializeFIFSP2GenFITFIR1Element()
		{
			if(_fdsFIFSP2GenTblFITTrFIR1 != null) return;
			_fdsFIFSP2GenTblFITTrFIR1 = new MVCViewTableRow()
			{
				Controller = this,
				Id = "fdsFIFSP2Gen_tblFIT_trFIR1",
				ParentElement = _fdsFIFSP2GenTblFIT,
			};
			_fdsFIFSP2GenTblFITTrFIR1.Cells = new MVCViewTableCellCollection();
			InitializeFIFSP2GenFITFIR1FIC1Element();
			_fdsFIFSP2GenTblFITTrFIR1.Cells.Add(_fdsFIFSP2GenTblFITTrFIR1TdFIC1);
			InitializeFIFSP2GenFITFIR1FIC2Element();
			_fdsFIFSP2GenTblFITTrFIR1.Cells.Add(_fdsFIFSP2GenTblFITTrFIR1TdFIC2);
			InitializeFIFSP2GenFITFIR1FIC3Element();
			_fdsFIFSP2GenTblFITTrFIR1.Cells.Add(_fdsFIFSP2GenTblFITTrFIR1TdFIC3);
		}

		/// <summary>
		/// Builds the first cell with CSS class "Label", which holds the file description label.
		/// </summary>
		public virtual void InitializeFIFSP2GenFITFIR1FIC1Element()
		{
			if(_fdsFIFSP2GenTblFITTrFIR1TdFIC1 != null) return;
			_fdsFIFSP2GenTblFITTrFIR1TdFIC1 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsFIFSP2Gen_tblFIT_trFIR1_tdFIC1",
				CssClass = "Label",
				ParentElement = _fdsFIFSP2GenTblFITTrFIR1,
			};
			_fdsFIFSP2GenTblFITTrFIR1TdFIC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeFileDescriptionLabelElement();
			_fdsFIFSP2GenTblFITTrFIR1TdFIC1.ChildElements.Add(_lblFileDescriptionLabel);
		}

		public virtual void InitializeFileDescriptionLabelElement()
		{
			if(_lblFileDescriptionLabel != null) return;
			StringValueWrapper lblFileDescriptionLabelText = new StringValueWrapper("File Description:");
			// AssociatedElementId names the element with id "txtFileDescription" as the one this
			// label belongs to. The label's parent is the FIC1 cell, which is assigned before this
			// initializer is called.
			_lblFileDescriptionLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentOldAlternateUpload.lblFileDescriptionLabel")
			{
				Controller = this,
				Id = "lblFileDescriptionLabel",
				ParentElement = _fdsFIFSP2GenTblFITTrFIR1TdFIC1,
				HelpText = lblFileDescriptionLabelText,
				Title = lblFileDescriptionLabelText,
				Text = lblFileDescriptionLabelText,
				AssociatedElementId = "txtFileDescription"
			};
			// Same sentence-value handling as the spans: only a format wrapper produces the
			// data-sentencevalues attribute, with unset values written as empty strings.
			if(_lblFileDescriptionLabel.Text is StringFormatValueWrapper)
			{
				List<object> lblFileDescriptionLabelSentenceValues = new List<object>();
				StringFormatValueWrapper lblFileDescriptionLabelTextFormat = _lblFileDescriptionLabel.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in lblFileDescriptionLabelTextFormat.Values)
				{
					lblFileDescriptionLabelSentenceValues.Add(new{ key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				_lblFileDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblFileDescriptionLabelSentenceValues);
			}
		}

#endregion
	}

}
