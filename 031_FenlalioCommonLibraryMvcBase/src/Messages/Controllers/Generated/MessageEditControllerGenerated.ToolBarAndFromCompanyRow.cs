/*
 * Lazily builds one slice of the MessageEdit view's element tree: the toolbar's close button and
 * back link, the third main-table row, the message-details fieldset and table, and the "From
 * (Company)" row. Each Initialize method creates its element only while its backing field is still
 * null, sets Controller, Id and ParentElement, and for containers creates a child collection and
 * then calls child initializers in a fixed order, adding each resulting field. A parent assigns
 * its own field before calling its child initializers, because each child reads that field for
 * ParentElement. Text-bearing elements share one StringValueWrapper across HelpText, Title and
 * Text, and toolbar elements get click triggers.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
	/// <summary>
	/// Abstract generated partial controller for MessageEdit controller
	/// </summary>
	public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
	{
		#region Initializations
		/// <summary>
		/// Builds the toolbar button that calls the client-side CloseModalSupportView function when
		/// clicked.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			// The null guard makes repeated calls no-ops, so the button is built and its OnClick
			// trigger is added only once.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
				//static
				StringValueWrapper closeValueWrapper = new StringValueWrapper(@"Close");

				//variables
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton(@"CommonLibrary.Messages.MessageEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = (IValueWrapper<string>)closeValueWrapper,
					Title = (IValueWrapper<string>)closeValueWrapper,
					Text = (IValueWrapper<string>)closeValueWrapper
				};

				// When Text is a format wrapper, its values are copied into a JSON attribute for
				// the client. For example, two values where the second has none give
				// [{Key:"",Value:"a"},{Key:"",Value:""}].
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> objList = new List<object>();
					var stringFormatValueWrapper = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var stringValueWrapper in stringFormatValueWrapper.Values)
					{
						// Every key is left empty, and a value with no content becomes an empty
						// string, so each entry still serializes to a string.
						objList.Add(new {Key = @"", Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty});
					}
					// JsonHelper.SerializeToHtmlAttribute produces the string stored under
					// data-sentencevalues, which this branch sets only when Text is a
					// StringFormatValueWrapper.
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objList);
				}

				//triggers
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"CloseModalSupportView"
				});
			}
		}
		/// <summary>
		/// Builds the toolbar link labelled "Cancel". Its OpenInNewWindow delegate returns false,
		/// so the link opens in the current window.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
			{
				//static
				StringValueWrapper cancelValueWrapper = new StringValueWrapper(@"Cancel");

				//variables
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink(@"CommonLibrary.Messages.MessageEdit.nullCancel")
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
					CssClass = @"LinkBack",
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = (IValueWrapper<string>)cancelValueWrapper,
					Title = (IValueWrapper<string>)cancelValueWrapper,
					Text = (IValueWrapper<string>)cancelValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 			false
		)
				};

				// This follows the same format-wrapper check as the close button, applied to the
				// link's Text.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> objList = new List<object>();
					var stringFormatValueWrapper = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (var stringValueWrapper in stringFormatValueWrapper.Values)
					{
						objList.Add(new {Key = @"", Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty});
					}
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objList);
				}

				//triggers
				MVCViewElementRedirectToRefererTrigger redirectToRefererTrigger = new MVCViewElementRedirectToRefererTrigger();
				// The redirect trigger is given this controller as well as a referer source.
				redirectToRefererTrigger.Controller = this;
				// Referer is a delegate, so Model.PreviousContextUrl is read each time the trigger
				// evaluates it, not when the link is built.
				redirectToRefererTrigger.Referer = () => 			Model.PreviousContextUrl;
				// The trigger is added inside the null guard, so calling this method again does
				// not stack duplicate redirects.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(redirectToRefererTrigger);
			}
		}
		/// <summary>
		/// Builds the third main-table row, which holds a single cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (_frmMainFormTblMainTableTrRow3 == null)
			{
				//variables
				_frmMainFormTblMainTableTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow3",
					ParentElement = _frmMainFormTblMainTable,
				};
				// Cells must exist before Add. Otherwise the Add on the next line would have no
				// collection to add to.
				_frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs before Add so that the field it sets is non-null when
				// the row adds it.
				InitializeMainFormMainTableRow3Cell1Element();_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
			}
		}
		/// <summary>
		/// Builds the cell that holds the three message fieldsets.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				//variables
				_frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow3_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow3,
				};
				// The cell field is already assigned at this point, so each fieldset initializer
				// can read it as ParentElement.
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The Add order fixes the child order: message details first, then the body
				// wrapper, then the questions fieldset.
				InitializeMessageDetailsElement();_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_fdsMessageDetails);
				InitializeMessageBodyWrapperElement();_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_fdsMessageBodyWrapper);
				InitializeMessageQuestionsElement();_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_fdsMessageQuestions);
			}
		}
		/// <summary>
		/// Builds the "MESSAGE DETAILS" fieldset. The same wrapper feeds its HelpText, Title and
		/// Legend, and SentenceCode carries a separate help-text key.
		/// </summary>
		public virtual void InitializeMessageDetailsElement()
		{
			if (_fdsMessageDetails == null)
			{
				//static
				StringValueWrapper messageDetailsValueWrapper = new StringValueWrapper(@"MESSAGE DETAILS");

				//variables
				_fdsMessageDetails = new MVCViewFieldSet(@"CommonLibrary.Messages.MessageEdit.fdsMessageDetails")
				{
					Controller = this,
					Id = @"fdsMessageDetails",
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
					HelpText = (IValueWrapper<string>)messageDetailsValueWrapper,
					Title = (IValueWrapper<string>)messageDetailsValueWrapper,
					Legend = (IValueWrapper<string>)messageDetailsValueWrapper,
					SentenceCode = @"CommonLibrary.Messages.MessageEdit.fdsMessageDetails.ScreenElementHelpText",
				};
				// The fieldset's only child is the message table built next.
				_fdsMessageDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMessageDetailsMessageTableElement();_fdsMessageDetails.ChildElements.Add(_fdsMessageDetailsTblMessageTable);
			}
		}
		/// <summary>
		/// Builds the details table with the Form CSS class, whose rows are added in the order
		/// listed below.
		/// </summary>
		public virtual void InitializeMessageDetailsMessageTableElement()
		{
			if (_fdsMessageDetailsTblMessageTable == null)
			{
				//variables
				_fdsMessageDetailsTblMessageTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"fdsMessageDetails_tblMessageTable",
					CssClass = @"Form",
					ParentElement = _fdsMessageDetails,
				};
				// The table field is set before any row initializer runs, because each row takes
				// it as ParentElement.
				_fdsMessageDetailsTblMessageTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows appear in the order of these Add calls, not the order of the numbers in
				// their names. For example, Row3 comes before CreatePublicMessageRow and Row2, and
				// Row5 comes before Row4.
				InitializerowFromCompanyElement();_fdsMessageDetailsTblMessageTable.ChildElements.Add(_trrowFromCompany);
				InitializerowFromUserElement();_fdsMessageDetailsTblMessageTable.ChildElements.Add(_trrowFromUser);
				InitializeMessageDetailsMessageTableRow3Element();_fdsMessageDetailsTblMessageTable.ChildElements.Add(_fdsMessageDetailsTblMessageTableTrRow3);
				InitializeMessageDetailsMessageTableCreatePublicMessageRowElement();_fdsMessageDetailsTblMessageTable.ChildElements.Add(_fdsMessageDetailsTblMessageTableTrCreatePublicMessageRow);
				InitializeMessageDetailsMessageTableRow2Element();_fdsMessageDetailsTblMessageTable.ChildElements.Add(_fdsMessageDetailsTblMessageTableTrRow2);
				InitializeMessageDetailsMessageTableRow5Element();_fdsMessageDetailsTblMessageTable.ChildElements.Add(_fdsMessageDetailsTblMessageTableTrRow5);
				InitializeMessageDetailsMessageTableRow4Element();_fdsMessageDetailsTblMessageTable.ChildElements.Add(_fdsMessageDetailsTblMessageTableTrRow4);
				InitializeMessageDetailsMessageTableRow6Element();_fdsMessageDetailsTblMessageTable.ChildElements.Add(_fdsMessageDetailsTblMessageTableTrRow6);
				InitializeMessageDetailsMessageTableRow7Element();_fdsMessageDetailsTblMessageTable.ChildElements.Add(_fdsMessageDetailsTblMessageTableTrRow7);
			}
		}
		/// <summary>
		/// Builds the company row with three cells, in this order: label, field, and a third cell.
		/// </summary>
		public virtual void InitializerowFromCompanyElement()
		{
			if (_trrowFromCompany == null)
			{
				//variables
				_trrowFromCompany = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"trrowFromCompany",
					ParentElement = _fdsMessageDetailsTblMessageTable,
				};
				// The three cells are added to Cells in the order their initializers run below.
				_trrowFromCompany.Cells = new MVCViewTableCellCollection();
				InitializecellFromCompanyLabelElement();_trrowFromCompany.Cells.Add(_tdcellFromCompanyLabel);
				InitializecellFromCompanyFieldElement();_trrowFromCompany.Cells.Add(_tdcellFromCompanyField);
				InitializerowFromCompanyCell3Element();_trrowFromCompany.Cells.Add(_trrowFromCompanyTdCell3);
			}
		}
		/// <summary>
		/// Builds the label cell with the Label CSS class. Its span child is created after the cell
		/// field is set.
		/// </summary>
		public virtual void InitializecellFromCompanyLabelElement()
		{
			if (_tdcellFromCompanyLabel == null)
			{
				//variables
				_tdcellFromCompanyLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdcellFromCompanyLabel",
					CssClass = @"Label",
					ParentElement = _trrowFromCompany,
				};
				// The cell's only child is the "From (Company):" span.
				_tdcellFromCompanyLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializefromCompanyLabelElement();_tdcellFromCompanyLabel.ChildElements.Add(_spnfromCompanyLabel);
			}
		}
		/// <summary>
		/// Builds the static label span. Its text is the literal "From (Company):", which also
		/// serves as the span's HelpText and Title.
		/// </summary>
		public virtual void InitializefromCompanyLabelElement()
		{
			if (_spnfromCompanyLabel == null)
			{
				//static
				StringValueWrapper fromValueWrapper = new StringValueWrapper(@"From (Company):");

				//variables
				_spnfromCompanyLabel = new MVCViewSpan(@"CommonLibrary.Messages.MessageEdit.spnfromCompanyLabel")
				{
					Controller = this,
					Id = @"spnfromCompanyLabel",
					ParentElement = _tdcellFromCompanyLabel,
					HelpText = (IValueWrapper<string>)fromValueWrapper,
					Title = (IValueWrapper<string>)fromValueWrapper,
					Text = (IValueWrapper<string>)fromValueWrapper,
				};

				// This uses the same data-sentencevalues handling as the toolbar elements, keyed
				// off the span's Text.
				if (_spnfromCompanyLabel.Text is StringFormatValueWrapper)
				{
					List<object> objList = new List<object>();
					var stringFormatValueWrapper = _spnfromCompanyLabel.Text as StringFormatValueWrapper;
					foreach (var stringValueWrapper in stringFormatValueWrapper.Values)
					{
						objList.Add(new {Key = @"", Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty});
					}
					_spnfromCompanyLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objList);
				}
			}
		}
		/// <summary>
		/// Builds the cell that holds the company field span. That span is created by
		/// InitializefromCompanyFieldElement after this cell's field is assigned.
		/// </summary>
		public virtual void InitializecellFromCompanyFieldElement()
		{
			if (_tdcellFromCompanyField == null)
			{
				//variables
				_tdcellFromCompanyField = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdcellFromCompanyField",
					ParentElement = _trrowFromCompany,
				};
				// The child collection is created before the field span's initializer runs, so the
				// Add on the next line has a target.
				_tdcellFromCompanyField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializefromCompanyFieldElement();_tdcellFromCompanyField.ChildElements.Add(_spnfromCompanyField);
			}
		}
		#endregion
	}
}
