/*
 * Builds the view-element tree for a bulk-action screen over languages: a breadcrumb trail, a main
 * form holding a three-row table, and a toolbar whose Activate button posts the rows selected in a
 * result grid. Each Initialize method creates its element only once, guarded by a null check on a
 * shared field, so repeated calls reuse the same instance. A parent method assigns its own field,
 * then calls each child initializer, then adds that child's field to its collection. Children read
 * the parent field for ParentElement, so it is set only when the parent initializer runs first.
 * The breadcrumb and form are exposed to the view through ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
	{
		public override void InitializeBreadCrumbElement()
		{
			// Without this guard a second call would rebuild the trail and overwrite the ViewData
			// entry with a new instance.
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};

				// The resource key embeds the enum name of the current perspective, so the
				// Activate perspective gives
				// "Translator.Core.LanguageManagementBulkAction.Activate_Title".
				var titleLabel = new MVCViewLabel("Translator.Core.LanguageManagementBulkAction." + Model.CurrentPerspective + "_Title")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel"
				};
				// Text is a delegate, so the placeholder is resolved each time the text is read
				// rather than now. The lambda captures titleLabel itself, which is why the label
				// is built before Text is assigned.
				titleLabel.Text = new DelegateValueWrapper<string>(() => { return InitializePerspectivePlaceholderValue("Title", titleLabel).Value; });
				_breadcrumb._list.Add(titleLabel);

				// Links are appended after the title, from the nearest screen outward: Language
				// Management, then Admin Dashboard.
				_breadcrumb._list.Add(new MVCViewLink("Translator.Core.LanguageManagement.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Language Management"),
					CssClass = "BreadCrumbLink",
					OnClick =
					{
						new MVCViewElementRedirectToActionTrigger
						{
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME,
							ControllerName = "LanguageManagement",
							ReleaseName = "Translator"
						}
					}
				});

				// Each linked screen's code is recorded alongside its link. The same codes appear
				// in BreadCrumbAvailabledScreenCodes, so the two lists must be kept in step.
				_breadcrumb.ScreenCodes.Add("Translator.Core.LanguageManagement");
				_breadcrumb._list.Add(new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Admin Dashboard"),
					CssClass = "BreadCrumbLink",
					OnClick =
					{
						new MVCViewElementRedirectToActionTrigger
						{
							Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "AdminDashboard",
							ReleaseName = "Community"
						}
					}
				});

				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				// The view looks up the finished trail under this key.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is built on first call and cached in the field, so later calls return the
			// same instance.
			if (this.availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();


				availableScreenCodes.Add("Translator.Core.LanguageManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}

			return availableScreenCodes;
		}
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm
				{
					Controller = this,
					Id = "frmMainForm"
				};

				// Initializa Children Elements
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// _frmMainForm is already assigned at this point, so the table's ParentElement
				// receives the form rather than null.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);

				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter inside the form fires the element whose id GetId derives from
				// "btnSearchButton".
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		public virtual void InitializeMainTableElement()
		{
			if (_tblMainTable == null)
			{
				_tblMainTable = new MVCViewTable
				{
					Controller = this,
					Id = "tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};

				// Initializa Children Elements
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Rows are added top, middle, bottom, and that order is the order in the table's
				// collection.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);

			}
		}
		public virtual void InitializeMainTableRowTopElement()
		{
			if (_tblMainTableTrRowTop == null)
			{
				_tblMainTableTrRowTop = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				};

				// Initializa Children Elements
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);

			}
		}
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				};

				// Initializa Children Elements
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// The toolbar is typed by PerpectiveFoldersEnum and falls back to Back. Selected
				// is a delegate, so the current folder is asked for when the toolbar reads it.
				// TranslatedTextFunction returns the folder label unchanged, wrapped as a string
				// value.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () => GetPerpectiveFoldersSelectedItem(),
					ReleaseName = "Translator",
					TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
				};

				// Initializa Children Elements
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);

				// The inline script hides the Back link when the browser history holds only one
				// entry, meaning there is no page to go back to. The jQuery selector must match
				// the Back link's Id plus the "_lnkBack" suffix.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
				{
					Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
				});


				// Initializa Children Elements
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

				// Right-side buttons are added in this order: Activate, Deactivate, Delete, Close
				// Pop-Up. Visibility flags on each button decide which of them show.
				InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);

				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);

				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);

				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

				// The hook runs only after both the left and right collections are filled, so an
				// override sees the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
			{
				// One wrapper instance is shared by help text, title and text, so all three show
				// the same caption.
				var textVWrapper = new StringValueWrapper("Activate");

				// IsVisible is a delegate that compares the current perspective with Activate on
				// each read. The button shows only on the Activate perspective.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(
						() =>
						{ return Equals(Model.CurrentPerspective, LanguageManagementBulkActionPerspectiveEnum.Activate); }),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = textVWrapper,
					Title = textVWrapper,
					Text = textVWrapper
				};

				// This branch applies only when Text is a StringFormatValueWrapper. It exposes
				// each format value to the client as a data-sentencevalues attribute.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
				{
					var addVals = new List<object>();
					var sfVW = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
					foreach (var el in sfVW.Values)
					{
						// Each value becomes an object with an empty Tooltip. A value without
						// HasValue becomes an empty string, so values "en" and none give
						// [{Tooltip:"",Value:"en"},{Tooltip:"",Value:""}].
						addVals.Add(new { Tooltip = string.Empty, Value = el.HasValue ? el.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(addVals);
				}
				// On click the ActivateLanguages action is posted by Ajax while the form is
				// blocked. It sends the grid's selected rows, plus the perspective and initial
				// action as strings taken when the button is built.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "LanguageManagementBulkAction",
					ActionName = "ActivateLanguages",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection() 
					{
						new MVCViewArgument()
						{
							// MultiSelection lets several rows be sent. The grid id goes through
							// GetId, the same way the Enter-key trigger resolves its target.
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue()
							{
								GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true
							}
						},
						new MVCViewArgument()
						{
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						}
					}
				});
				// Links the button to the "LanguageManagementBulkAction.ActivateLanguages" service
				// action configuration. This call runs only on the first build, like everything
				// else inside the guard.
				GetServiceActionConfiguration(
					new string[]
					{
						"LanguageManagementBulkAction.ActivateLanguages"
					}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
			}
		}
	}
}
