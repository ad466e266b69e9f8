/*
 * Builds part of the view-element tree for the bulk-action page over import/export configurations.
 * It covers the top cell with its toolbar, the toolbar's back link, delete button and close
 * button, and the middle row and cell that hold the form. Every initializer runs only while its
 * backing field is null, so repeated calls reuse the same element. A parent creates and stores its
 * own element first, then calls each child initializer and adds the child field to its collection.
 * Children read the parent field as ParentElement, and the parent reads each child field right
 * after the child initializer has filled it.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
    {
        #region Children Initializers

        #region Child MainTable

        #region Child MainTable.TrRowTop

        #region Child MainTable.TrRowTop.TrRowTopTdCell1

        /// <summary>
        /// Initializes the TrRowTopTdCell1 child element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            // Lazy guard: a second call returns without rebuilding, so the cell keeps its existing
            // children.
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                // The cell is stored in its field before the toolbar is built, because the toolbar
                // initializer reads this field as its ParentElement.
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                
                // The initializer returns nothing and fills its field, so it must run before that
                // field is added on the next line.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();                
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }
        }

        #region Child MainTable.TrRowTop.TrRowTopTdCell1.TbPerpectiveFolders
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The toolbar is typed over PerpectiveFoldersEnum and falls back to Back when
                // nothing is selected. Selected is a delegate, so the current choice is read
                // through GetPerpectiveFoldersSelectedItem. TranslatedTextFunction returns the
                // folder label unchanged, ignoring the folder name.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = _tblMainTableTrRowTopTdCell1,
                    
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                
                // The back link goes in the left group. The delete and close buttons go in the
                // right group, added in that order.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The script hides the back link when the browser history holds a single entry,
                // meaning there is no earlier page. The selector must match the Id given to the
                // link in InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // The hook runs last, so it sees the toolbar with both element groups and the
                // script already in place.
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        
        #region Child MainTable.TrRowTop.TrRowTopTdCell1.TbPerpectiveFolders.TbPerpectiveFoldersBtnTopDelete
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
            {
                
                // One wrapper instance serves as help text, title and text.
                StringValueWrapper elementText = new StringValueWrapper("Delete");
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
{
    Controller = this,
    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
    CssClass = "btn btn-secondary btn-sm",
    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentPerspective == ImpExpConfigManagementBulkActionPerspectiveEnum.Delete),
    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
    HelpText = (IValueWrapper<string>)elementText,
    Title = (IValueWrapper<string>)elementText,
    Text = (IValueWrapper<string>)elementText
};
// This runs only when the text is a format wrapper. Each format value becomes an object with an
// empty key and its value, or an empty string if it has none, and the list is serialized into the
// data-sentencevalues attribute. For example, two values "a" and an empty one give two entries
// with val "a" and val "".
if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
{
    List<object> sentenceValues = new List<object>();
    var format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
    foreach (var value in format.Values)
    {
        sentenceValues.Add(new { key = string.Empty, val = value.HasValue ? value.Value : string.Empty });
    }
    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
// A click posts by Ajax to DeleteImpExpConfigs and blocks the form. It sends the multi-selection
// of the result grid, the perspective and the init action. Unlike IsVisible, perspective and
// initAction are turned into strings here, so they keep the model values from the time the button
// was built.
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
{
    AreaName = AREA_NAME,
    ControllerName = "ImpExpConfigManagementBulkAction",
    ActionName = "DeleteImpExpConfigs",
    UseAjax = true,
    BlockForm = true,
    Method = HttpVerbs.Post,
    Arguments = new MVCViewArgumentCollection(
        new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) })
});
                // The key names the same controller and action as the click trigger.
                GetServiceActionConfiguration(new string[] { "ImpExpConfigManagementBulkAction.DeleteImpExpConfigs" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                
            }
        }
        #endregion
        #region Child MainTable.TrRowTop.TrRowTopTdCell1.TbPerpectiveFolders.TbPerpectiveFoldersBtnClosePopUp
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                
                StringValueWrapper elementText = new StringValueWrapper("Close");
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
{
    Controller = this,
    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
    HelpText = (IValueWrapper<string>)elementText,
    Title = (IValueWrapper<string>)elementText,
    Text = (IValueWrapper<string>)elementText
};
if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
{
    List<object> sentenceValues = new List<object>();
    var format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
    foreach (var value in format.Values)
    {
        sentenceValues.Add(new { key = string.Empty, val = value.HasValue ? value.Value : string.Empty });
    }
    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
    // A click only calls the client-side JavaScript function CloseModalSupportView; no server
    // action is involved.
    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
            MethodName = "CloseModalSupportView"
        });
            }
        }
        #endregion
        #region Child MainTable.TrRowTop.TrRowTopTdCell1.TbPerpectiveFolders.TbPerpectiveFoldersLnkBack
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                
                // The link id ends in "nullCancel" while the element Id ends in lnkBack, and the
                // hiding script targets the element Id.
                StringValueWrapper elementText = new StringValueWrapper("Cancel");
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.nullCancel")
{
    Controller = this,
    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
    CssClass = "LinkBack",
    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
    HelpText = (IValueWrapper<string>)elementText,
    Title = (IValueWrapper<string>)elementText,
    Text = (IValueWrapper<string>)elementText,
    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
};
if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
{
    List<object> sentenceValues = new List<object>();
    var format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
    foreach (var value in format.Values)
    {
        sentenceValues.Add(new { key = string.Empty, val = value.HasValue ? value.Value : string.Empty });
    }
    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
// A click redirects to the model's PreviousContextUrl. The fallback, which goes to the Index
// action of ImpExpConfigManagement, covers the case where no referer is usable.
_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
{
    Controller = this,
    Referer = () => this.Model.PreviousContextUrl,
    FallBackAction = new MVCViewElementRedirectToActionTrigger()
    {
        Controller = this,
        AreaName = AREA_NAME,
        ControllerName = "ImpExpConfigManagement",
        ActionName = "Index"
    }
});
                // The key matches the fallback action, not the referer target.
                GetServiceActionConfiguration(new string[] { "ImpExpConfigManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #region Child MainTable.TrRowMiddle

        /// <summary>
        /// Initializes the TrRowMiddle child element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Same lazy pattern as the top cell. The row is stored before its cell is initialized
            // so the cell can reference it as parent.
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = _tblMainTable
                };
                // The cell collection must exist before the Add on the following lines.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                                
                InitializeMainTableRowMiddleCell1Element();                
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);

            }
        }

        #region Child MainTable.TrRowMiddle.TrRowMiddleTdCell1

        /// <summary>
        /// Initializes the TrRowMiddleTdCell1 child element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                // Stored first so the form initializer can use this cell as its parent.
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = _tblMainTableTrRowMiddle
                };
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                
                // The form element is filled by its own initializer and then added as this cell's
                // only child.
                InitializeMainTableRowMiddleCell1FormElement();                
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);

            }
        }

        #endregion
        #endregion

        #endregion


    }
}
