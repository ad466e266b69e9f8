/*
 * Builds and caches the view element tree for a language edit screen: a breadcrumb trail and a
 * main form whose table holds a top button row, a content row and a toolbar placeholder row. The
 * Initialize methods shown create their element only while its backing field is null, then set
 * Controller, Id and ParentElement and call the child initializers before adding the children.
 * Calling InitializeMainFormElement therefore builds the whole subtree once, top down. The
 * finished breadcrumb and form are published in ViewData under "breadcrumbKey" and "frmMainForm".
 * Element Ids join the parent path with underscores, and a toolbar script depends on that pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageEditControllerGenerated : TranslatorControllerBase<LanguageEditModel>
    {
        /// <summary>
        /// AreaName and the breadcrumb's Language Management trigger read AREA_NAME; ControllerName
        /// and ViewName return the same strings as literals, so a rename must touch both places.
        /// </summary>
        private const string AREA_NAME = "Core";
        private const string CONTROLLER_NAME = "LanguageEdit";
        private const string VIEW_NAME = "LanguageEdit";

         private System.Nullable<LanguageEditPerspectiveEnum> _currentPerspective;
private System.Nullable<LanguageEditInitActionEnum> _currentInitAction;
protected MVCViewForm _frmMainForm;
protected MVCViewTable _frmMainFormTblMainTable;
protected MVCViewTableRow _frmMainFormTblMainTableTrTopButtonRow;
protected MVCViewTableCell _frmMainFormTblMainTableTrTopButtonRowTdCell1;
/// <summary>
/// The toolbar's Selected delegate calls this each time it is evaluated, so an override can use
/// state that exists only at render time; the base returns null, which leaves the selection to the
/// toolbar's own handling of DefaultSelected.
/// </summary>
protected virtual ToolBarEnum? GetToolBarSelectedItem() 
{
    return null;
}
protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar;
/// <summary>
/// The top toolbar's update buttons use these short field names, while the placeholder toolbar
/// keeps separate fields for its own buttons.
/// </summary>
protected MVCViewButton _btnUpdateButton;
protected MVCViewButton _btnUpdateAndBackButton;
protected MVCViewButton _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp;
protected MVCViewLink _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack;
protected MVCViewTableRow _frmMainFormTblMainTableTrContentRow;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1;
protected MVCViewFieldSet _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSet;
protected MVCViewTable _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTable;
protected MVCViewTableRow _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell1;
protected MVCViewLabel _lblNameLabel;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell2;
protected MVCViewTextBox _txtName;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow0TdCell3;
protected MVCViewTableRow _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell1;
protected MVCViewLabel _lblCodeLabel;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell2;
protected MVCViewTextBox _txtCode;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow1TdCell3;
protected MVCViewTableRow _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell1;
protected MVCViewLabel _lblFlagIconLabel;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell2;
protected MVCViewFile _flFlagIcon;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow2TdCell3;
protected MVCViewTableRow _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell1;
protected MVCViewLabel _lblFallBackLanguageLabel;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell2;
protected MVCViewSelect _selFallBackLanguage;
protected MVCViewTableCell _frmMainFormTblMainTableTrContentRowTdCell1FdsMainFieldSetTblMainTableTrRow3TdCell3;
protected MVCViewTableRow _frmMainFormTblMainTableTrToolbarPlaceholderRow;
protected MVCViewTableCell _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1;
protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholder;
protected MVCViewButton _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateButton;
protected MVCViewButton _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnUpdateAndBackButton;
protected MVCViewButton _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderBtnClosePopUp;
protected MVCViewLink _frmMainFormTblMainTableTrToolbarPlaceholderRowTdCell1TbToolBarPlaceholderLnkBack;
/// <summary>
/// Backing store for UpdateId; null means no id has been assigned, and the property applies no
/// validation.
/// </summary>
private System.Nullable<long> _updateId;
        public override string ReleaseName
        {
            get
            {
            	return "Translator";
            }
        }
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
				return "LanguageEdit";
            }
        }
        public override string ViewName
        {
            get
            {
				return "LanguageEdit";
            }
        }
        /// <summary>
        /// The screen code follows the pattern release.area.controller, and the breadcrumb title
        /// key below reuses it as a prefix.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
				return "Translator.Core.LanguageEdit";
            }
        }

        public System.Nullable<long> UpdateId
{
    get
    {
        return _updateId;
    }
    set
    {
        _updateId = value;
    }
}
/// <summary>
/// Builds the trail once, in the order: current page title, Language Management link, Admin
/// Dashboard link. Every step sits inside the null check, so a second call neither rebuilds the
/// trail nor republishes it to ViewData.
/// </summary>
public override void InitializeBreadCrumbElement()
{
    if (_breadcrumb == null)
    {
        _breadcrumb = new MVCViewBreadCrumb();
        _breadcrumb.Id = "breadcrumb";
        _breadcrumb.Controller = this;
        _breadcrumb._list = new List<MVCViewElement>();
        {
            // The resource key embeds the current perspective, so a perspective value P gives
            // "Translator.Core.LanguageEdit.P_Title". Model must be non-null when this runs.
            MVCViewLabel label = new MVCViewLabel("Translator.Core.LanguageEdit." + this.Model.CurrentPerspective + "_Title")
            {
                Controller = this,
                CssClass = "BreadCrumbLabel",
            };
            // The title is wrapped in a delegate, so the placeholder lookup runs when the text is
            // read rather than when the breadcrumb is built; the closure captures the label
            // itself.
            label.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.String>(() => InitializePerspectivePlaceholderValue("Title", label).Value);
            _breadcrumb._list.Add(label);
        }
        {
		MVCViewLink _lnkLanguageManagement;
            // Links back to the Index action of LanguageManagement in this same area and release.
            _breadcrumb._list.Add((_lnkLanguageManagement = new MVCViewLink("Translator.Core.LanguageManagement.BreadCrumb")
            {
                Controller = this,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Language Management"),
                CssClass = "BreadCrumbLink",
                OnClick = 
                {
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME,
                        ControllerName = "LanguageManagement",
                        ReleaseName = "Translator"
                    }
                }
            }));
            // ScreenCodes grows in step with the link list; it should stay consistent with
            // BreadCrumbAvailabledScreenCodes.
            _breadcrumb.ScreenCodes.Add("Translator.Core.LanguageManagement");
        }
        {
			{
				{
        	MVCViewLink _lnkAdminDashboard;
            // The dashboard lives in another release and area ("Community", "Common"), so its
            // trigger names both explicitly instead of using AREA_NAME.
            _breadcrumb._list.Add((_lnkAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
            {
                Controller = this,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"),
                CssClass = "BreadCrumbLink",
                OnClick = 
                {
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Common",
                        ControllerName = "AdminDashboard",
                        ReleaseName = "Community"
                    }
                }
            }));
            _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

					// ViewData is assigned only here, inside the creation branch, so the view sees
					// the trail only after the first call.
					ViewData["breadcrumbKey"] = _breadcrumb;
				}
			}
		}
    }
}
 /// <summary>
 /// Lazily filled cache returned by reference; a caller that mutates the returned list changes what
 /// every later call returns.
 /// </summary>
 private List<string> availableScreenCodes;
        /// <summary>
        /// Returns the same two screen codes that InitializeBreadCrumbElement adds to the
        /// breadcrumb's ScreenCodes.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Translator.Core.LanguageManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
         /// <summary>
         /// Root of the form tree. Calling it runs the table, row, cell and toolbar initializers
         /// beneath it and registers the form in ViewData.
         /// </summary>
         public virtual void InitializeMainFormElement()
{
    if (_frmMainForm == null)
    {
        _frmMainForm = new MVCViewForm();
        _frmMainForm.Controller = this;
        _frmMainForm.Id = "frmMainForm";
        _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The child initializer must run before Add, because Add reads the field; if the order
        // were reversed, a null would be added.
        InitializeMainFormMainTableElement();
        _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
        ViewData["frmMainForm"] = _frmMainForm;
    }
}
/// <summary>
/// The three rows are added in a fixed order: top buttons, content, then toolbar placeholder.
/// </summary>
public virtual void InitializeMainFormMainTableElement()
{
    if (_frmMainFormTblMainTable == null)
    {
        _frmMainFormTblMainTable = new MVCViewTable();
        _frmMainFormTblMainTable.Controller = this;
        _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
        _frmMainFormTblMainTable.CssClass = "FormContainer";
        // The parent is read at creation time; if this method runs before the form exists,
        // ParentElement stays null, because the null check prevents any later rebuild.
        _frmMainFormTblMainTable.ParentElement = _frmMainForm;
        _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeMainFormMainTableTopButtonRowElement();
        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrTopButtonRow);
        InitializeMainFormMainTableContentRowElement();
        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContentRow);
        InitializeMainFormMainTableToolbarPlaceholderRowElement();
        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrToolbarPlaceholderRow);
    }
}
public virtual void InitializeMainFormMainTableTopButtonRowElement()
{
    if (_frmMainFormTblMainTableTrTopButtonRow == null)
    {
        _frmMainFormTblMainTableTrTopButtonRow = new MVCViewTableRow();
        _frmMainFormTblMainTableTrTopButtonRow.Controller = this;
        _frmMainFormTblMainTableTrTopButtonRow.Id = "frmMainForm_tblMainTable_trTopButtonRow";
        _frmMainFormTblMainTableTrTopButtonRow.ParentElement = _frmMainFormTblMainTable;
        // Rows hold their children in Cells rather than in ChildElements as forms, tables and
        // cells do.
        _frmMainFormTblMainTableTrTopButtonRow.Cells = new MVCViewTableCellCollection();

        InitializeMainFormMainTableTopButtonRowCell1Element();
        _frmMainFormTblMainTableTrTopButtonRow.Cells.Add(_frmMainFormTblMainTableTrTopButtonRowTdCell1);
    }
}
public virtual void InitializeMainFormMainTableTopButtonRowCell1Element()
{
    if (_frmMainFormTblMainTableTrTopButtonRowTdCell1 == null)
    {
        _frmMainFormTblMainTableTrTopButtonRowTdCell1 = new MVCViewTableCell();
        _frmMainFormTblMainTableTrTopButtonRowTdCell1.Controller = this;
        _frmMainFormTblMainTableTrTopButtonRowTdCell1.Id = "frmMainForm_tblMainTable_trTopButtonRow_tdCell1";
        _frmMainFormTblMainTableTrTopButtonRowTdCell1.ParentElement = _frmMainFormTblMainTableTrTopButtonRow;
        _frmMainFormTblMainTableTrTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeMainFormMainTableTopButtonRowCell1ToolBarElement();
        _frmMainFormTblMainTableTrTopButtonRowTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar);
    }
}
/// <summary>
/// Assembles the top toolbar: the back link goes on the left, a client script goes into
/// Instructions, the three buttons go on the right, and the page hook runs last.
/// </summary>
public virtual void InitializeMainFormMainTableTopButtonRowCell1ToolBarElement()
{
    if (_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar == null)
    {
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.Controller = this;
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.Id = "frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar";
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.ParentElement = _frmMainFormTblMainTableTrTopButtonRowTdCell1;
        // UpdateAndBackButton is the default selection, set next to the Selected delegate that
        // calls GetToolBarSelectedItem.
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.DefaultSelected = ToolBarEnum.UpdateAndBackButton;
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.Selected = () =>
        {
            return GetToolBarSelectedItem();
        };
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.ReleaseName = "Translator";
                // The folder label is returned unchanged and folderName is ignored, so no
                // translation lookup happens here.
                _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();

        InitializeMainFormMainTableTopButtonRowCell1ToolBarBackElement();
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarLnkBack);
        {
			var scriptLiteral = new MVCViewLiteralElement();
			// Hides the back link when the browser history holds only one entry. The selector
			// hard-codes the link's Id, the toolbar Id plus "_lnkBack", so renaming either Id
			// makes the script silently match nothing.
			scriptLiteral.Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>";
			_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.Instructions.Add(scriptLiteral);
		}
        // Right-side buttons are added in this order: update, update-and-back, close popup.
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();

        InitializeUpdateButtonElement();
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnUpdateButton);
        InitializeUpdateAndBackButtonElement();
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnUpdateAndBackButton);
        InitializeMainFormMainTableTopButtonRowCell1ToolBarClosePopUpElement();
        _frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBarBtnClosePopUp);
        // Runs after every element is attached, so the hook sees a fully populated toolbar and can
        // adjust or extend it.
        OnPageToolBarInitialize(_frmMainFormTblMainTableTrTopButtonRowTdCell1TbToolBar);
    }
}
}
}
