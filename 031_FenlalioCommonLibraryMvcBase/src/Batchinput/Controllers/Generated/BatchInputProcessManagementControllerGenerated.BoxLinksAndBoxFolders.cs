using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	/// <summary>
	/// The BatchInputProcessManagementControllerGenerated is destined to route all actions and elements associated with their Area (Batchinput), ControllerName (BatchInputProcessManagement)
	/// in order to help the UI be reused in many environments
	/// </summary>
	public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
	{
		/// <summary>
		/// Setup Method for Control lnkCreateBoxLink. Configures the _lnkCreateBoxLink control as an instance of type {Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink} and each of the control's properties is then configured according to the definition in the current method. 
		/// </summary>
		public virtual void InitializeCreateBoxLinkElement()
		{
			// Lazy init: the element is built only while its field is null, so repeated calls
			// reuse the same link and never add a second OnClick trigger or re-register it in
			// ViewData.
			if (_lnkCreateBoxLink == null)
			{
				var textValue = new StringValueWrapper("Create");
				_lnkCreateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.lnkCreateBoxLink")
				{
					Controller = this,
					Id = "lnkCreateBoxLink",
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					}),
				};
				// Text is assigned a plain StringValueWrapper just above, so this branch runs only
				// when a derived wrapper or an override swaps in a StringFormatValueWrapper. It
				// passes each format value to the client as a {key, value} pair, and a value that
				// has none is sent as an empty string.
				if(_lnkCreateBoxLink.Text is StringFormatValueWrapper)
				{
					var objectValues = new List<object>();
					var textValueFormatValue= _lnkCreateBoxLink.Text as StringFormatValueWrapper;
					foreach(var item in textValueFormatValue.Values)
					{
						objectValues.Add(new
						{
							key = string.Empty,
							value = item.HasValue ? item.Value : string.Empty
						});
					}
					// The JSON is encoded for an HTML attribute, so the client script can read the
					// sentence values from data-sentencevalues without breaking the markup.
					_lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectValues);
				}
				// The redirect arguments take their values from Model when the element is built.
				// Model must therefore be populated before this method runs, or the link carries a
				// stale or null return context.
				_lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = "BatchInput",
					ControllerName = "BatchInputProcessEdit",
					ActionName = "Create",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
						new MVCViewArgument
						{
							// The prevCtxUrl and prevCtxLbl arguments carry the current page's URL
							// and name to the edit screen, so it can offer a way back here.
							Name = "prevCtxUrl",
							Value = Model.CurrentUrl
						},
						new MVCViewArgument
						{
							Name = "prevCtxLbl",
							Value = Model.CurrentPageName
						}
					})	
				});
				ViewData["lnkCreateBoxLink"] = this._lnkCreateBoxLink;
				// The action key "BatchInputProcessEdit.Create" must match the
				// ControllerName.ActionName of the trigger above, so the service-side action
				// configuration applies to this link.
				this.GetServiceActionConfiguration(new []{"BatchInputProcessEdit.Create"}, _lnkCreateBoxLink);
			}
		}
		
		/// <summary>
		/// Setup Method for Control lnkDeleteBoxLink. Configures the _lnkDeleteBoxLink control as an instance of type {Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink} and each of the control's properties is then configured according to the definition in the current method. 
		/// </summary>
		public virtual void InitializeDeleteBoxLinkElement()
		{
			// The same lazy-init guard as the create link: a second call returns without
			// rebuilding the link or adding another trigger.
			if (_lnkDeleteBoxLink == null)
			{
				var textValue = new StringValueWrapper("Delete");
				_lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.lnkDeleteBoxLink")
				{
					Controller = this,
					Id = "lnkDeleteBoxLink",
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					}),
				};
				if(_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
				{
					var objectValues = new List<object>();
					var textValueFormatValue= _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
					foreach(var item in textValueFormatValue.Values)
					{
						objectValues.Add(new
						{
							key = string.Empty,
							value = item.HasValue ? item.Value : string.Empty
						});
					}
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectValues);
				}
				// The delete goes through the bulk-action controller, not the edit controller.
				// Besides the return context, it passes the current perspective and initAction, so
				// the bulk action can return to the same view it was started from.
				_lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = "BatchInput",
					ControllerName = "BatchInputProcessManagementBulkAction",
					ActionName = "Delete",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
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
					})	
				});
				ViewData["lnkDeleteBoxLink"] = this._lnkDeleteBoxLink;
				// The key follows the trigger's ControllerName.ActionName pattern,
				// "BatchInputProcessManagementBulkAction.Delete".
				this.GetServiceActionConfiguration(new []{"BatchInputProcessManagementBulkAction.Delete"}, _lnkDeleteBoxLink);
			}
		}
		
		/// <summary>
		/// Setup Method for Control tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1. Configures the _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 control as an instance of type {Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell} and each of the control's properties is then configured according to the definition in the current method. This is done only once (lazy loaded) when the control is initialized. 
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			// The separator cells take 2% each and the two box cells take 32% each. If a width
			// changes, the row total must be rechecked.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				// ParentElement points at the boxes row field. If that row has not been created
				// yet, the reference stays null, so the row should be initialized before its
				// cells.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
		}
		
		/// <summary>
		/// Setup Method for Control tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell. Configures the _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell control as an instance of type {Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell} and each of the control's properties is then configured according to the definition in the current method. This is done only once (lazy loaded) when the control is initialized. 
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				// ChildElements is created here before the box is added, so the cell always ends
				// up with exactly one child: the folders box.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The box must be initialized before the Add call below, or a null field would be
				// added as the child.
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}
		
		/// <summary>
		/// Setup Method for Control tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders. Configures the _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders control as an instance of type {Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget} and each of the control's properties is then configured according to the definition in the current method. This is done only once (lazy loaded) when the control is initialized. 
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			// The box is built once. The two perspective links it holds are also lazily created,
			// so repeated calls never add duplicate fields.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// The empty title is only a placeholder for construction, because Title is
				// replaced with "Views" after the links are set up. HelpText keeps the empty
				// wrapper.
				var titleValue = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = titleValue,
					Title = titleValue,
					ReleaseName = "CommonLibrary",
					TranslatedTextFunction = (folderName, folderLabel) =>
					{	
						// Folder labels are shown exactly as given, without any translation
						// lookup, and folderName is ignored.
						return new StringValueWrapper(folderLabel);
					},
				};
				// Both links must exist before they are added to Fields below. The call order sets
				// the display order: Last Modified first, then All.
				InitializeLastModifiedPerspectiveBoxLinkElement();
				InitializeAllPerspectiveBoxLinkElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Setup Method for Control lnkLastModifiedPerspectiveBoxLink. Configures the _lnkLastModifiedPerspectiveBoxLink control as an instance of type {Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink} and each of the control's properties is then configured according to the definition in the current method. 
		/// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
            // In order for a method to be created multiple times under multiple conditions, validate if this element is already initialized or not


			if (_lnkLastModifiedPerspectiveBoxLink == null)
			{
				// The guard above keeps this link from being rebuilt when several box setups call
				// this method.
				var textValue = new StringValueWrapper("Last Modified Batch Input Processes");
				_lnkLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.lnkLastModifiedPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkLastModifiedPerspectiveBoxLink",
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					}),
				};
				if(_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var objectValues = new List<object>();
					var textValueFormatValue= _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach(var item in textValueFormatValue.Values)
					{
						objectValues.Add(new
						{
							key = string.Empty,
							value = item.HasValue ? item.Value : string.Empty
						});
					}
					_lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectValues);
				}
				// Unlike the create and delete links, this one calls an action on the same
				// controller over Ajax with GET and blocks the form while the request runs. It
				// switches the view in place instead of redirecting away.
				_lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BatchInputProcessManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
						new MVCViewArgument
						{
							// The perspective and initAction values are captured from Model when
							// the link is first built. Because of the lazy guard, later changes to
							// Model do not update them.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "folderName",
							Value = new StringValueWrapper("LastModified")
						}
					}),				
				});
				ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
				// The action key adds the folder name to Controller.Action, so the LastModified
				// and All folder links can be configured separately even though both call Folder.
				this.GetServiceActionConfiguration(new []{"BatchInputProcessManagement.Folder.LastModified"}, _lnkLastModifiedPerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Setup Method for Control lnkAllPerspectiveBoxLink. Configures the _lnkAllPerspectiveBoxLink control as an instance of type {Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink} and each of the control's properties is then configured according to the definition in the current method. 
		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
            // In order for a method to be created multiple times under multiple conditions, validate if this element is already initialized or not


			if (_lnkAllPerspectiveBoxLink == null)
			{
				// The label text is used as both the visible text and the tooltip, as with the
				// other links.
				var textValue = new StringValueWrapper("All Batch Input Processs");
				_lnkAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Batchinput.BatchInputProcessManagement.lnkAllPerspectiveBoxLink")
				{
					Controller = this,
					Id = "lnkAllPerspectiveBoxLink",
					HelpText = textValue,
					Title = textValue,
					Text = textValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					}),
				};
				if(_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var objectValues = new List<object>();
					var textValueFormatValue= _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
					foreach(var item in textValueFormatValue.Values)
					{
						objectValues.Add(new
						{
							key = string.Empty,
							value = item.HasValue ? item.Value : string.Empty
						});
					}
					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectValues);
				}
				_lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BatchInputProcessManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
						new MVCViewArgument
						{
							// The arguments match those of the Last Modified link, except that
							// folderName is "All".
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "folderName",
							Value = new StringValueWrapper("All")
						}
					}),				
				});
				ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
				// The same key scheme as the Last Modified link:
				// "BatchInputProcessManagement.Folder.All".
				this.GetServiceActionConfiguration(new []{"BatchInputProcessManagement.Folder.All"}, _lnkAllPerspectiveBoxLink);
			}
		}
		
		/// <summary>
		/// Setup Method for Control tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2. Configures the _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 control as an instance of type {Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell} and each of the control's properties is then configured according to the definition in the current method. This is done only once (lazy loaded) when the control is initialized. 
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
		}
		
		/// <summary>
		/// Setup Method for Control tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell. Configures the _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell control as an instance of type {Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell} and each of the control's properties is then configured according to the definition in the current method. This is done only once (lazy loaded) when the control is initialized. 
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			// This cell mirrors the folders cell: 32% wide, holding the single tools box.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The tools box must be initialized before it is added on the next line, or its
				// field would still be null.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}
	}
}
