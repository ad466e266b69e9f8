/*
 * Builds the bottom row of the document management form on demand: a table row holding an options
 * box, a separator, a folders box, a second separator and a tools cell, in that order. Each
 * Initialize method creates its element only while its backing field is null, sets Controller and
 * ParentElement, then calls its children's initializers and adds them, so repeated calls reuse the
 * same instances. The options box holds three links. Upload opens a popup whose callback returns
 * to this controller. Delete and multi-download redirect to a bulk-action controller, carrying the
 * current page context. Every link is also stored in ViewData under its Id and passed to
 * GetServiceActionConfiguration with the action its trigger targets.
 */
#pragma warning disable CS0108, CS0114, CS0169, CS0649, CS1591
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated 
{
	/// <summary>
	/// <para>
	/// A base class for controllers that are used to implement management pages (LIST, ATTACH_CREATE, EDIT, VIEW, COPY).
	/// </para>
	/// <para>
	/// Provides the majority of logic that drives a management page. Instead of having to define a lot of methods and logic
	/// in the controllers, developers should focus on only overriding some of the methods that are provided in this class,
	/// in order to personalize some parts of the management pages.
	/// </para>
	/// </summary>
	public abstract partial class DocumentManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementModel>
	{
		/// <summary>
		/// Initializes and configures the 'tblFieldsAndButtons' table of the view 'DocumentManagement'.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			// The null guard makes the method idempotent: a second call leaves the existing row
			// and its cells untouched instead of building and adding them again.
			if ( _tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null )
			{
				// The row is assigned to its field before any child initializer runs, because each
				// child cell reads this field for its ParentElement; reversing the order would
				// give new children a null parent.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
				};
				// A fresh collection is needed before the Add calls below. The order of the Add
				// calls fixes the left-to-right cell order: options, separator, folders,
				// separator, tools.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
		
		/// <summary>
		/// Initializes and configures the &lt;cell&gt; element of the 'tblFieldsAndButtons' table of the view 'DocumentManagement'.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			// Skipped when the cell already exists, so a cell built earlier, for example by an
			// override or a direct call, is reused as it stands.
			if ( _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null )
			{
				// The options and folders cells each take 32% and the first separator takes 2%, so
				// together these three cells account for 66% of the row's width.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				// The child collection must exist before the box is added to it; only the options
				// box goes into this cell.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
		
		/// <summary>
		/// Initializes and configures the 'boxOptions' DataGrid of the view 'DocumentManagement'.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if ( _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null )
			{
				// One wrapper instance is shared by HelpText and Title. Title is replaced with its
				// own wrapper after the links are built, while HelpText keeps this one.
				var helpTextSv = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The first constructor argument is a dotted key naming the view and the element
				// path. It differs from Id only by its view prefix.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = helpTextSv,
					Title = helpTextSv,
				};
				// The three link initializers must run before the Fields.Add calls below.
				// Otherwise the fields would still be null when they are added to the box.
				InitializeUploadBoxLinkElement();
				InitializeDeleteBoxLinkElement();
				InitializeDownloadMultipleDocumentsBoxLinkElement();
				// This overwrites the Title set in the object initializer, so HelpText and Title
				// no longer share one wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Options");
				// Fields are listed in add order: upload, delete, then download multiple
				// documents.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add( _lnkUploadBoxLink );
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add( _lnkDeleteBoxLink );
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add( _lnkDownloadMultipleDocumentsBoxLink );
			}
		}
		
		/// <summary>
		/// Initializes and configures the 'lnkUploadBoxLink' LinkEntry of the view 'DocumentManagement'.
		/// </summary>
		public virtual void InitializeUploadBoxLinkElement()
		{
			if ( _lnkUploadBoxLink == null )
			{
				// The same text wrapper serves as HelpText, Title and visible Text of the link.
				var textSv = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Upload Files");
				_lnkUploadBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(
				    "CommonLibrary.Documents.DocumentManagement.lnkUploadBoxLink") {
					    Controller = this,
					    Id = "lnkUploadBoxLink",
					    HelpText = textSv,
					    Title = textSv,
					    Text = textSv,
					    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
				    };
				// The sentence-values attribute is written only when Text is a format wrapper.
				// Each format argument becomes one entry, keeping the arguments' order.
				if (_lnkUploadBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var sentencevalues = new System.Collections.Generic.List<object>();
					var stringFormatTextValue = (_lnkUploadBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sv in stringFormatTextValue.Values) {
					    // An argument without a value yields an empty Label rather than being
					    // dropped, so entry positions stay aligned with the format arguments. For
					    // example, arguments ("a", no value) give labels "a" and "".
					    sentencevalues.Add (new{ImageOnly=string.Empty, Label=sv.HasValue ? sv.Value : string.Empty});
					}
					// The list is serialized for use as an HTML attribute value under
					// data-sentencevalues.
					_lnkUploadBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
				// The click opens a resizable 700 by 400 popup with scroll bars on the upload
				// controller's Index action, passing stayHere as true.
				_lnkUploadBoxLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger {
						AreaName = "Documents",
						ControllerName = "DocumentAlternateUpload",
						ActionName = "Index",
						PopupWindowName = "UploadCompanyDocs",
						PopupWidth = 700,
						PopupHeight = 400,
						ShowScrollBars = true,
						PopupResizable = true,
						Arguments = new MVCViewArgumentCollection
						{
							new MVCViewArgument
							{
								Name = "stayHere",
								Value = new BooleanValueWrapper(true)
							}
						},
						CallBackUrl= Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(
						    Model.ModelKey.Value, 
						    "Documents",
						    "DocumentManagement",
						    "UploadCompanyDocsClose",false) 
					});
				// Storing the link under its Id in ViewData lets the view fetch this exact
				// instance.
				ViewData["lnkUploadBoxLink"] = _lnkUploadBoxLink;
				// The action name is given in Controller.Action form and matches the popup
				// trigger's target, so the configuration lookup concerns the same action the link
				// opens.
				GetServiceActionConfiguration( new string[] { 
						"DocumentAlternateUpload.Index",
					}, _lnkUploadBoxLink );
			}
		}
		
		/// <summary>
		/// Initializes and configures the 'lnkDeleteBoxLink' LinkEntry of the view 'DocumentManagement'.
		/// </summary>
		public virtual void InitializeDeleteBoxLinkElement()
		{
			// Same lazy pattern as the upload link; the text wrapper again serves as HelpText,
			// Title and Text.
			if ( _lnkDeleteBoxLink == null )
			{
				var textSv = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
				_lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(
				    "CommonLibrary.Documents.DocumentManagement.lnkDeleteBoxLink") {
					    Controller = this,
					    Id = "lnkDeleteBoxLink",
					    HelpText = textSv,
					    Title = textSv,
					    Text = textSv,
					    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
				    };
				if (_lnkDeleteBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var sentencevalues = new System.Collections.Generic.List<object>();
					var stringFormatTextValue = (_lnkDeleteBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sv in stringFormatTextValue.Values) {
					    sentencevalues.Add (new{ImageOnly=string.Empty, Label=sv.HasValue ? sv.Value : string.Empty});
					}
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
				// Unlike the popup trigger, this redirect trigger is given Controller so it can
				// build its target from this controller.
				_lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
						Controller = this,
						AreaName = "Documents",
						ControllerName = "DocumentManagementBulkAction",
						ActionName = "Delete",
						Arguments = new MVCViewArgumentCollection
						{
							new MVCViewArgument
							{
								// The first two arguments pass the model's current URL and page
								// name wrappers directly. These are the previous context the
								// bulk-action page receives.
								Name = "prevCtxUrl",
								Value = Model.CurrentUrl
							},
							new MVCViewArgument
							{
								Name = "prevCtxLbl",
								Value = Model.CurrentPageName
							},
							new MVCViewArgument
							{
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument
							{
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())
							}
						}
					});
				// The link is stored in ViewData under its Id, matching the pattern used for the
				// upload link.
				ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
				// The action name passed here matches the redirect target above, Delete on
				// DocumentManagementBulkAction.
				GetServiceActionConfiguration( new string[] { 
						"DocumentManagementBulkAction.Delete",
					}, _lnkDeleteBoxLink );
			}
		}
		
		/// <summary>
		/// Initializes and configures the 'lnkDownloadMultipleDocumentsBoxLink' LinkEntry of the view 'DocumentManagement'.
		/// </summary>
		public virtual void InitializeDownloadMultipleDocumentsBoxLinkElement()
		{
			if ( _lnkDownloadMultipleDocumentsBoxLink == null )
			{
				// The resource key names an element of the DocumentManagementBulkAction view
				// rather than this view. Only Text is set, so HelpText and Title keep whatever
				// MVCViewLink gives them by default.
				_lnkDownloadMultipleDocumentsBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(
				    "CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDownloadMultipleDocuments") {
					    Controller = this,
					    Id = "lnkDownloadMultipleDocumentsBoxLink",
					    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Download Multiple Documents"),
					    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
				    };
				if (_lnkDownloadMultipleDocumentsBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var sentencevalues = new System.Collections.Generic.List<object>();
					var stringFormatTextValue = (_lnkDownloadMultipleDocumentsBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sv in stringFormatTextValue.Values) {
					    sentencevalues.Add (new{ImageOnly=string.Empty, Label=sv.HasValue ? sv.Value : string.Empty});
					}
					_lnkDownloadMultipleDocumentsBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
				// Same target controller and the same four context arguments as the delete link;
				// only ActionName differs.
				_lnkDownloadMultipleDocumentsBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
						Controller = this,
						AreaName = "Documents",
						ControllerName = "DocumentManagementBulkAction",
						ActionName = "DownloadMultipleDocuments",
						Arguments = new MVCViewArgumentCollection
						{
							new MVCViewArgument
							{
								Name = "prevCtxUrl",
								Value = Model.CurrentUrl
							},
							new MVCViewArgument
							{
								Name = "prevCtxLbl",
								Value = Model.CurrentPageName
							},
							new MVCViewArgument
							{
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument
							{
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())
							}
						}
					});
				// Stored under its Id, like the other two links, for lookup from the view.
				ViewData["lnkDownloadMultipleDocumentsBoxLink"] = _lnkDownloadMultipleDocumentsBoxLink;
				GetServiceActionConfiguration( new string[] { 
						"DocumentManagementBulkAction.DownloadMultipleDocuments",
					}, _lnkDownloadMultipleDocumentsBoxLink );
			}
		}
		
		/// <summary>
		/// Builds a 2% spacer cell between the options and folders cells. It gets no child
		/// collection because it holds no elements.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			if ( _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null )
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
		}
		
		/// <summary>
		/// Initializes and configures the &lt;cell&gt; element of the 'tblFieldsAndButtons' table of the view 'DocumentManagement'.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if ( _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null )
			{
				// Mirrors the options cell: 32% wide, parented to the boxes row, and holding a
				// single box.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				// The collection is created before the box initializer runs so the box can be
				// added right after it is built.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}
		
		/// <summary>
		/// Initializes and configures the 'boxFolders' DataGrid of the view 'DocumentManagement'.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			if ( _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null )
			{
				var helpTextSv = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// Besides the shared HelpText and Title wrapper, this box gets a ReleaseName and a
				// function that maps each folder's name and label to display text.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = helpTextSv,
					Title = helpTextSv,
					ReleaseName="CommonLibrary",
					TranslatedTextFunction = (folderName, folderLabel) =>
					{
					    // The folder name is ignored and the label is returned unchanged. For
					    // example, a folder named "x" with label "Recent" displays as "Recent".
					    return new StringValueWrapper(folderLabel);
					},
				};
				// Both perspective links are initialized before being added, so the Fields.Add
				// calls below add built instances; the last-modified link comes first.
				InitializeLastModifiedPerspectiveBoxLinkElement();
				InitializeAllPerspectiveBoxLinkElement();
				// Replaces the shared empty-text Title with "Views"; HelpText keeps the shared
				// wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Views");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add( _lnkLastModifiedPerspectiveBoxLink );
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add( _lnkAllPerspectiveBoxLink );
			}
		}
	}
}
#pragma warning restore CS0108, CS0114, CS0169, CS0649, CS1591
