/*
 * Builds part of the element tree for a bulk-action view over horizontal languages: the toolbar
 * controls in the top row and the middle row and cell that hold the form. Each Initialize method
 * creates its element only while its backing field is null and leaves an existing instance as it
 * is, so repeated calls never add triggers or children twice. Controls take the toolbar field as
 * ParentElement at creation time, so that toolbar must be initialized first or the parent stays
 * null. Visibility delegates read Model when evaluated, while the action arguments capture Model
 * values once, during initialization. The middle row builds its cell, and the cell builds its
 * form, before each child is added to its parent's collection.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// Defines the Bulk and Horizontal Action ManageHorizontalLanguages
	/// </summary>
	public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated :  TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
	{
		#region Element Initialization Methods


		/// <summary>
		/// Initializes _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate element of the class _tblMainTableTrRowTopTdCell1TbPerpectiveFolders
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
		{
			// The null guard keeps the OnClick trigger list from growing on a second call, because
			// the trigger is added only inside this block.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
			{
				// One wrapper serves as HelpText, Title and Text, so all three show the same
				// caption.
				StringValueWrapper assignmenttitle_57273965 = new StringValueWrapper("Deactivate");
				// Visibility is a delegate, so it is recomputed from Model.CurrentPerspective each
				// time it is read and is true only in the Deactivate perspective; a later change
				// of perspective shows or hides the button without rebuilding it.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?)Object.Equals(Model.CurrentPerspective,HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate); }),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,

					HelpText = assignmenttitle_57273965,
					Title = assignmenttitle_57273965,
					Text = assignmenttitle_57273965,
				};

				// Only a format wrapper has sentence values to send; each value becomes a pair
				// with an empty name, and a value without content becomes an empty string, so
				// values "a" and an empty one serialize as two pairs with values "a" and "".
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
					List<object> processtextsections_57273964 = new List<object>();
					foreach (IValueWrapper<string> currentvalue in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper).Values)
            		{
						processtextsections_57273964.Add(new { name = String.Empty, value = currentvalue.HasValue ? currentvalue.Value : String.Empty });
					}

					// The list is serialized into the data-sentencevalues HTML attribute of this
					// button.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(processtextsections_57273964);
				}

						// Clicking posts by Ajax to DeactivateHorizontalLanguages and blocks the
						// form meanwhile. The perspective and initAction arguments are turned into
						// strings now, during initialization, so a click sends the values Model
						// held when the button was built, and Model must already be set here.
						var assignmentonclick_57273965 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick;
						assignmentonclick_57273965.Add(
							new MVCViewElementCallActionTrigger() {
								AreaName = AREA_NAME,
								ControllerName = "HorizontalLanguageManagementBulkAction",
								ActionName = "DeactivateHorizontalLanguages",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Post,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
									new MVCViewArgument()
									{
										// The selection argument points at the result grid through
										// GetId, and with MultiSelection every selected row is
										// sent, not just one.
										Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = (new MVCViewSelectionArgumentValue() {GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection = true})
									},
									new MVCViewArgument()
									{
										Name = "perspective",
										Value = (new StringValueWrapper((Model.CurrentPerspective).ToString()))
									},
									new MVCViewArgument()
									{
										Name = "initAction",
										Value = (new StringValueWrapper((Model.InitAction).ToString()))
									}
								})
							}
						);
						// This runs after the trigger is attached and passes the button together
						// with the key of the action the trigger calls.
						GetServiceActionConfiguration(new string[] { "HorizontalLanguageManagementBulkAction.DeactivateHorizontalLanguages" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
			}
		}

		/// <summary>
		/// Initializes _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete element of the class _tblMainTableTrRowTopTdCell1TbPerpectiveFolders
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
		{
			// Same pattern as the deactivate button; only the visible perspective, the caption and
			// the target action differ.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{
				StringValueWrapper assignmenttitle_57273966 = new StringValueWrapper("Delete");
				// The button is visible only while Model.CurrentPerspective equals Delete,
				// evaluated on each read.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?)Object.Equals(Model.CurrentPerspective,HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete); }),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,

					HelpText = assignmenttitle_57273966,
					Title = assignmenttitle_57273966,
					Text = assignmenttitle_57273966,
				};

				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
				{
					List<object> processtextsections_57273965 = new List<object>();
					foreach (IValueWrapper<string> currentvalue in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper).Values)
            		{
						processtextsections_57273965.Add(new { name = String.Empty, value = currentvalue.HasValue ? currentvalue.Value : String.Empty });
					}

					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(processtextsections_57273965);
				}

						// The selected rows, the perspective and initAction go by Ajax POST to
						// DeleteHorizontalLanguages, with the same init-time capture of the two
						// string arguments as the deactivate button.
						var assignmentonclick_57273966 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick;
						assignmentonclick_57273966.Add(
							new MVCViewElementCallActionTrigger() {
								AreaName = AREA_NAME,
								ControllerName = "HorizontalLanguageManagementBulkAction",
								ActionName = "DeleteHorizontalLanguages",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Post,
								Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
									new MVCViewArgument()
									{
										Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
										Value = (new MVCViewSelectionArgumentValue() {GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection = true})
									},
									new MVCViewArgument()
									{
										Name = "perspective",
										Value = (new StringValueWrapper((Model.CurrentPerspective).ToString()))
									},
									new MVCViewArgument()
									{
										Name = "initAction",
										Value = (new StringValueWrapper((Model.InitAction).ToString()))
									}
								})
							}
						);
						// The key matches the DeleteHorizontalLanguages action wired to the click
						// above.
						GetServiceActionConfiguration(new string[] { "HorizontalLanguageManagementBulkAction.DeleteHorizontalLanguages" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
			}
		}

		/// <summary>
		/// Initializes _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp element of the class _tblMainTableTrRowTopTdCell1TbPerpectiveFolders
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			// The close button gets no CssClass and no service action configuration, unlike the
			// action buttons.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				StringValueWrapper assignmenttitle_57273967 = new StringValueWrapper("Close");
				// It is visible when the view is shown as a popup or the controller acts as a
				// support controller; the popup flag is read first, and || skips
				// IsSupportController when that flag is true.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?)(Model.DisplayViewAsPopup.Value.Value || IsSupportController); }),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,

					HelpText = assignmenttitle_57273967,
					Title = assignmenttitle_57273967,
					Text = assignmenttitle_57273967,
				};

				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> processtextsections_57273966 = new List<object>();
					foreach (IValueWrapper<string> currentvalue in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper).Values)
            		{
						processtextsections_57273966.Add(new { name = String.Empty, value = currentvalue.HasValue ? currentvalue.Value : String.Empty });
					}

					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(processtextsections_57273966);
				}

				// Closing happens only in the browser through the CloseModalSupportView JavaScript
				// function; no server action is called.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger() {
						MethodName = "CloseModalSupportView"
					});
			}
		}

		/// <summary>
		/// Initializes _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack element of the class _tblMainTableTrRowTopTdCell1TbPerpectiveFolders
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			// The back control is a link, not a button, so it also sets OpenInNewWindow, here a
			// delegate that always yields false.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				StringValueWrapper assignmenttitle_57273968 = new StringValueWrapper("Cancel");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Translator.Core.HorizontalLanguageManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,

					HelpText = assignmenttitle_57273968,
					Title = assignmenttitle_57273968,
					Text = assignmenttitle_57273968,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
				};

				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> processtextsections_57273967 = new List<object>();
					foreach (IValueWrapper<string> currentvalue in (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper).Values)
            		{
						processtextsections_57273967.Add(new { name = String.Empty, value = currentvalue.HasValue ? currentvalue.Value : String.Empty });
					}

					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(processtextsections_57273967);
				}

						// Unlike the button arguments, the referer is a lambda, so
						// Model.PreviousContextUrl is read when the trigger runs;
						// HorizontalLanguageManagement Index is set as the fallback redirect.
						var assignmentonclick_57273968 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick;
						assignmentonclick_57273968.Add(
							new MVCViewElementRedirectToRefererTrigger() {
								Controller = this,
								Referer = () => { return Model.PreviousContextUrl; },
								FallBackAction = new MVCViewElementRedirectToActionTrigger() {
									Controller = this,
									AreaName = AREA_NAME,
									ControllerName = "HorizontalLanguageManagement",
									ActionName = "Index"}
							}
						);
						// The key names the fallback action, not the referer.
						GetServiceActionConfiguration(new string[] { "HorizontalLanguageManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
			}
		}

		/// <summary>
		/// Initializes _tblMainTableTrRowMiddle element of the class _tblMainTable
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			// The row, its Cells collection and its child are built only on the first call; later
			// calls change nothing.
			if (_tblMainTableTrRowMiddle == null)
			{
				_tblMainTableTrRowMiddle = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",

					ParentElement = _tblMainTable,
				};
				// Cells must exist before the child cell is added below, or the Add call would
				// have no collection to use.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();

				// The child initializer must run before the Add, since it fills the field that is
				// added next; if the field is already set, that instance is reused.
				InitializeMainTableRowMiddleCell1Element(); // Call the initialization of the child _tblMainTableTrRowMiddleTdCell1.

				// The cell's own ParentElement was read from _tblMainTableTrRowMiddle, which is
				// already assigned at this point, so the cell links back to this row.
				_tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1); // We are adding the element _tblMainTableTrRowMiddleTdCell1 to the collection
			}
		}

		/// <summary>
		/// Initializes _tblMainTableTrRowMiddleTdCell1 element of the class _tblMainTableTrRowMiddle
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			// Mirrors the row: create the cell, give it a child collection, build the form, then
			// add it.
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",

					ParentElement = _tblMainTableTrRowMiddle,
				};
				// ChildElements is created here, so the cell holds only the form after this
				// method.
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The form initializer runs after the cell field is set, so the form can take this
				// cell as its parent.
				InitializeMainTableRowMiddleCell1FormElement(); // Call the initialization of the child _tblMainTableTrRowMiddleTdCell1TblForm.

				// The form field is added as it stands after its initializer runs; the cell's
				// collection keeps that instance.
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm); // We are adding the element _tblMainTableTrRowMiddleTdCell1TblForm to the collection
			}
		}


		#endregion
	}
}
