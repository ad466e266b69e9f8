/*
 * Builds, on demand, the bottom row of the page's main table and one separator cell of the form
 * above it, as a tree of view elements owned by this controller. Each Initialize method creates
 * its element only while its backing field is still null. It sets the Controller, the Id and a
 * ParentElement read from its parent's field, then calls its children's initializers and adds the
 * finished children to its own collection. A child therefore gets a real ParentElement only if its
 * parent's field was filled first, which the top-down call chain from the row ensures. Repeated
 * calls change nothing and never add a child twice.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Async;
using System.Web.Mvc.Html;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;

using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
	{
		/// <summary>
		/// Builds a childless cell styled with the FormSeparator class; its parent is the form's
		/// second separator row, so that row's field must be set before this runs or ParentElement
		/// stays null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			// Create container
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", 
					CssClass = "FormSeparator", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2}
				;
			}
		}
		public virtual void InitializeMainTableRowBottomElement()
		{
			// Create container
			if (this._tblMainTableTrRowBottom == null)
			{
				// The parent is the main table field, so the main table has to be built before
				// this row.
				this._tblMainTableTrRowBottom = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom", 
					ParentElement = this._tblMainTable}
				;

				// Initialize collection of children
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

				// Initialize self child control and add to parent's children collection
				this.InitializeMainTableRowBottomCell1Element();
				// The cell initializer has just filled this field; if the cell already existed,
				// the initializer skipped it and that existing instance is added here instead.
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			// Create container
			if (this._tblMainTableTrRowBottomTdCell1 == null)
			{
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1", 
					ParentElement = this._tblMainTableTrRowBottom}
				;

				// Initialize collection of children
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize self child control and add to parent's children collection
				this.InitializeMainTableRowBottomCell1FormElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		/// <summary>
		/// Creates the inner table with the LinksContainer class, which holds a single row for the
		/// link boxes.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			// Create container
			if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// ParentElement points to the bottom row's first cell, whose field is set just
				// before this method is called from that cell's initializer.
				this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm", 
					CssClass = "LinksContainer", 
					ParentElement = this._tblMainTableTrRowBottomTdCell1}
				;

				// Initialize collection of children
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize self child control and add to parent's children collection
				this.InitializeMainTableRowBottomCell1FormBoxesElement();
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		/// <summary>
		/// Fills the row with five cells in a fixed order (options box, separator, folders box,
		/// separator, tools box); the order of the Add calls below is the order the cells end up in
		/// the Cells collection.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			// Create container
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", 
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm}
				;

				// Initialize collection of children
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();

				// Initialize self child control and add to parent's children collection
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				// Each Add follows its initializer so that the field being added is already
				// non-null.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);

				// Initialize self child control and add to parent's children collection
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);

				// Initialize self child control and add to parent's children collection
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);

				// Initialize self child control and add to parent's children collection
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);

				// Initialize self child control and add to parent's children collection
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			// Create container
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", 
					Width = new Unit("32%"), 
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes}
				;

				// Initialize collection of children
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize self child control and add to parent's children collection
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			// Create container
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// One wrapper instance is passed as both HelpText and Title; Title is swapped for
				// a new wrapper afterwards, so HelpText alone keeps the empty text.
				StringValueWrapper emptyText = new StringValueWrapper("");
				// The constructor key is the element Id prefixed with the dotted controller path
				// used by the other widgets and links here.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget(@"Translator.Core.GroupLanguageManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", 
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, 
					HelpText = emptyText, 
					Title = emptyText}
				;

				// Initialize properties
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
			}
		}
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			// Create container
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				// A childless 2% spacer placed between the options cell and the folders cell.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", 
					Width = new Unit("2%"), 
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes}
				;
			}
		}
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			// Create container
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", 
					Width = new Unit("32%"), 
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes}
				;

				// Initialize collection of children
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize self child control and add to parent's children collection
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			// Create container
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				StringValueWrapper emptyText = new StringValueWrapper("");
				// TranslatedTextFunction ignores the folder name and wraps the label as given, so
				// ("LastModifiedSentenceGroups", "Last Modified Sentence Groups") yields "Last
				// Modified Sentence Groups".
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget(@"Translator.Core.GroupLanguageManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", 
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, 
					HelpText = emptyText, 
					Title = emptyText, 
					ReleaseName = @"Translator", 
					TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)}
				;

				// Initialize collection of children
				this.InitializeLastModifiedSentenceGroupsPerspectiveBoxLinkElement();
				this.InitializeAllSentenceGroupsPerspectiveBoxLinkElement();

				// Initialize properties
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");

				// Connect to parent's collection of fields
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedSentenceGroupsPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllSentenceGroupsPerspectiveBoxLink);
			}
		}
		public virtual void InitializeLastModifiedSentenceGroupsPerspectiveBoxLinkElement()
		{
			// Create container
			if (this._lnkLastModifiedSentenceGroupsPerspectiveBoxLink == null)
			{
				// The same wrapper serves as HelpText, Title and visible Text.
				StringValueWrapper linkText = new StringValueWrapper("Last Modified Sentence Groups");
				this._lnkLastModifiedSentenceGroupsPerspectiveBoxLink = new MVCViewLink(@"Translator.Core.GroupLanguageManagement.lnkLastModifiedSentenceGroupsPerspectiveBoxLink")
				{
					Controller = this, 
					Id = "lnkLastModifiedSentenceGroupsPerspectiveBoxLink", 
					HelpText = linkText, 
					Title = linkText, 
					Text = linkText, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)}
				;

				// Initialize collection of values of some property
				if (_lnkLastModifiedSentenceGroupsPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var text = _lnkLastModifiedSentenceGroupsPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach (var value in text.Values)
					{
						// Each format value becomes an entry with an empty name; a value with no
						// content becomes an empty string, so values "a" and an unset value give
						// "a" and "".
						values.Add(new HtmlModelValue<string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					// The collected values are serialized into the data-sentencevalues attribute
					// of the link.
					_lnkLastModifiedSentenceGroupsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// Initialize collection of triggers
				this._lnkLastModifiedSentenceGroupsPerspectiveBoxLink.OnClick.Add(
					new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME, 
						ControllerName = @"GroupLanguageManagement", 
						ActionName = @"Folder", 
						UseAjax = true, 
						BlockForm = true, 
						Method = HttpVerbs.Get, 
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument()
							{
								// The click trigger calls Folder in this controller by Ajax with
								// GET and blocks the form. Perspective and initAction are turned
								// into strings here, so the values stored are the ones the model
								// held when the link was built, not when it is clicked. Because of
								// the null guard, they are not refreshed later. Language id, scope
								// id and language code are passed straight from the model, and
								// folderName is fixed to LastModifiedSentenceGroups.
								Name = @"perspective", 
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							}
							, 
							new MVCViewArgument()
							{
								Name = @"initAction", 
								Value = new StringValueWrapper(Model.InitAction.ToString())
							}
							, 
							new MVCViewArgument()
							{
								Name = @"languageId", 
								Value = Model.LanguageId
							}
							, 
							new MVCViewArgument()
							{
								Name = @"scopeId", 
								Value = Model.ScopeId
							}
							, 
							new MVCViewArgument()
							{
								Name = @"languageCode", 
								Value = Model.LanguageCode
							}
							, 
							new MVCViewArgument()
							{
								Name = @"folderName", 
								Value = new StringValueWrapper(@"LastModifiedSentenceGroups")
							}
							
						})}
				);

				// Request action configuration
				ViewData[@"lnkLastModifiedSentenceGroupsPerspectiveBoxLink"] = this._lnkLastModifiedSentenceGroupsPerspectiveBoxLink;
				// The link is first stored in ViewData under its Id, then passed with a key that
				// joins the controller, the Folder action and this link's folder name.
				GetServiceActionConfiguration(new string[]
				{
					@"GroupLanguageManagement.Folder.LastModifiedSentenceGroups"
				}, this._lnkLastModifiedSentenceGroupsPerspectiveBoxLink);
			}
		}
	}
}
