/*
 * Builds, on first call, the link and table-cell view elements for one row of the content item
 * management page and wires their click behaviour. Each Initialize method first checks its backing
 * field, so later calls reuse the element they find there. Parent cells call their child's
 * initializer before adding the child, so the child field is filled by the time it is added. Each
 * link reads values from Model when it is built, stores itself in ViewData under its Id and passes
 * a service action key to GetServiceActionConfiguration. InitializeElements runs the whole setup
 * in a fixed order, and the perspective placeholder methods map a key and the current perspective
 * to text, or to null.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel>
    {
        /// <summary>
        /// /TblMain/TrRowBottom/TdCell1/TblForm/TrBoxes/LnkCreateBoxLink (MVCViewLink)
        /// Xml element name: LnkCreateBoxLink (MVCViewLink)
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            // The null check makes the method idempotent: a second call returns at once, so the
            // click trigger is not added twice and ViewData keeps the same instance.
            if (_lnkCreateBoxLink == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show "Create".
                var textValue = new StringValueWrapper("Create");
                this._lnkCreateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"CommonLibrary.Common.ContentItemManagement.lnkCreateBoxLink")
                {

                    Controller = this,
                    Id = "lnkCreateBoxLink"

                    ,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                    ,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate is evaluated when the value is read, and here it always
                        // yields false, so the link opens in the same window.
                        return (false);
                    }
                    )

                }
                ;


                // This runs only when Text holds a format wrapper. Each format value becomes an
                // entry with an empty Title and the value, or an empty string when it has none,
                // and the list is serialized into the data-sentencevalues attribute. For example,
                // values [x, none] give [{Title:"",Value:x},{Title:"",Value:""}].
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sfvw = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in sfvw.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Title = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking redirects to the Create action of ContentItemEdit in this controller's
                // area. The arguments take Model.CurrentUrl and Model.CurrentPageName as
                // prevCtxUrl and prevCtxLbl, so Model must already be set when this method runs.
                _lnkCreateBoxLink.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,

                    AreaName = AREA_NAME,
                    ControllerName = "ContentItemEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
new MVCViewArgument()
{ 
    Name = "prevCtxUrl",
    Value = Model.CurrentUrl
},
new MVCViewArgument()
{ 
    Name = "prevCtxLbl",
    Value = Model.CurrentPageName
}
                            })
                });

                // The ViewData key equals the element Id, so views can look up the link by the
                // same name.
                ViewData[@"lnkCreateBoxLink"] = _lnkCreateBoxLink;

                // The link is passed together with the service action key that matches its
                // redirect target, ContentItemEdit.Create.
                GetServiceActionConfiguration(new[] { "ContentItemEdit.Create" }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// /TblMain/TrRowBottom/TdCell1/TblForm/TrBoxes/LnkDeleteBoxLink (MVCViewLink)
        /// Xml element name: LnkDeleteBoxLink (MVCViewLink)
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // This uses the same lazy pattern as the create link, so repeated calls add no second
            // trigger.
            if (_lnkDeleteBoxLink == null)
            {
                var textValue = new StringValueWrapper("Delete");
                this._lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"CommonLibrary.Common.ContentItemManagement.lnkDeleteBoxLink")
                {

                    Controller = this,
                    Id = "lnkDeleteBoxLink"

                    ,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                    ,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return (false);
                    }
                    )

                }
                ;


                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sfvw = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in sfvw.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Title = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Unlike the create link, this area is the literal "common" rather than AREA_NAME.
                // The trigger targets the Delete action of ContentItemManagementBulkAction.
                _lnkDeleteBoxLink.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,

                    AreaName = "common",
                    ControllerName = "ContentItemManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
new MVCViewArgument()
{ 
    // Besides the previous context, it passes the current perspective and the init action. The
    // enum is sent as its name, for example "All".
    Name = "prevCtxUrl",
    Value = Model.CurrentUrl
},
new MVCViewArgument()
{ 
    Name = "prevCtxLbl",
    Value = Model.CurrentPageName
},
new MVCViewArgument()
{ 
    Name = "perspective",
    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
},
new MVCViewArgument()
{ 
    Name = "initAction",
    Value = new StringValueWrapper(Convert.ToString(Model.InitAction))
}
                            })
                });

                // The element is published in ViewData under its Id, as with the other links.
                ViewData[@"lnkDeleteBoxLink"] = _lnkDeleteBoxLink;

                // The key names the bulk-action Delete target, matching the redirect above.
                GetServiceActionConfiguration(new[] { "ContentItemManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// /TblMain/TrRowBottom/TdCell1/TblForm/TrBoxes/TdSeparatorCell1 (MVCViewTableCell)
        /// Xml element name: TdSeparatorCell1 (MVCViewTableCell)
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // The separator cell has no sentence code, no children and a fixed 2% width.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // ParentElement reads the row field as it is at this moment, so it is null unless
                // the row was built earlier.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {

                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1"

                    ,
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes

                }
                ;
            }
        }

        /// <summary>
        /// /TblMain/TrRowBottom/TdCell1/TblForm/TrBoxes/TdBoxFoldersCell (MVCViewTableCell)
        /// Xml element name: TdBoxFoldersCell (MVCViewTableCell)
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // This 32% cell hosts the folder box. The two 2% separators and the two 32% box cells
            // take 68% of the row width.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {

                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell"

                    ,
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes

                ,
                    Width = new System.Web.UI.WebControls.Unit("32%")

                }
                ;

                // A fresh collection is created before the child is added, so the cell holds
                // exactly the one box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child initializer must run before the Add below, otherwise a null field
                // would be added. If the box already exists, that same instance is added.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// /TblMain/TrRowBottom/TdCell1/TblForm/TrBoxes/TdBoxFoldersCell/BoxBoxFolders (MVCViewLinkBoxWidget)
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // The empty wrapper only fills HelpText and the initial Title; the Title is
                // replaced after construction.
                var textValue = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {

                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders"

                    ,
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell
                    ,
                    HelpText = textValue,
                    Title = textValue,
                    ReleaseName = "CommonLibrary"
,
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)

                }
                ;
                // The All link is built first so that the field is non-null when it is added to
                // Fields. If it already existed, the existing instance is reused.
                InitializeAllPerspectiveBoxLinkElement();
                // This replaces the empty title given in the initializer with the fixed text
                // "Views".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper(@"Views");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// /TblMain/TrRowBottom/TdCell1/TblForm/TrBoxes/TdBoxFoldersCell/BoxBoxFolders/LnkAllPerspectiveBoxLink (MVCViewLink)
        /// Xml element name: LnkAllPerspectiveBoxLink (MVCViewLink)
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // The lazy pattern again keeps the Ajax trigger from being registered more than once.
            if (_lnkAllPerspectiveBoxLink == null)
            {
                // The same text serves as help, title and link text.
                var textValue = new StringValueWrapper("All Content Items");
                this._lnkAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"CommonLibrary.Common.ContentItemManagement.lnkAllPerspectiveBoxLink")
                {

                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink"

                    ,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                    ,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return (false);
                    }
                    )

                }
                ;


                // This builds the same sentence-values attribute as the other links, and only when
                // Text is a format wrapper.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sfvw = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in sfvw.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Title = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // Unlike the box links that redirect, this trigger calls the Folder action of this
                // controller by Ajax GET and blocks the form while the call runs. It sends the
                // current perspective, the init action and folderName "All".
                _lnkAllPerspectiveBoxLink.OnClick.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {

                        Controller = this

                        ,
                        AreaName = AREA_NAME,
                        ControllerName = "ContentItemManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                            {
new MVCViewArgument()
{ 
    Name = "perspective",
    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
},
new MVCViewArgument()
{ 
    Name = "initAction",
    Value = new StringValueWrapper(Convert.ToString(Model.InitAction))
},
new MVCViewArgument()
{ 
    Name = "folderName",
    Value = new StringValueWrapper("All")
}
                            })
                    });
                // The link is stored under its Id so views can reach it directly.
                ViewData[@"lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;

                // The key adds the folder name to the action, giving
                // ContentItemManagement.Folder.All.
                GetServiceActionConfiguration(new[] { "ContentItemManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// /TblMain/TrRowBottom/TdCell1/TblForm/TrBoxes/TdSeparatorCell2 (MVCViewTableCell)
        /// Xml element name: TdSeparatorCell2 (MVCViewTableCell)
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // This second separator is identical in shape to the first, 2% wide, and also reads
            // the row field at creation time.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {

                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2"

                    ,
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes

                }
                ;
            }
        }

        /// <summary>
        /// /TblMain/TrRowBottom/TdCell1/TblForm/TrBoxes/TdBoxToolsCell (MVCViewTableCell)
        /// Xml element name: TdBoxToolsCell (MVCViewTableCell)
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // The tools cell mirrors the folder cell: 32% wide, with a single box child added
            // after that box is initialized.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {

                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell"

                    ,
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes

                ,
                    Width = new System.Web.UI.WebControls.Unit("32%")

                }
                ;

                // A fresh child collection is created, so only the tools box is held here.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This runs before the Add below so that the box field is set.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// /TblMain/TrRowBottom/TdCell1/TblForm/TrBoxes/TdBoxToolsCell/BoxBoxTools (MVCViewLinkBoxWidget)
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // The tools box gets no fields in this method, only its title.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var textValue = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {

                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools"

                    ,
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell
                    ,
                    HelpText = textValue,
                    Title = textValue

                }
                ;
                // This overrides the empty title from the initializer with "Tools".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper(@"Tools");
            }
        }

        /// <summary>
        /// InitializeElements
        /// </summary>
        public override void InitializeElements()
        {
            // Base setup runs first so that anything it builds is in place before this
            // controller's elements.
            base.InitializeElements();

            // This must come before the advanced-search line, which reads the search widget field
            // that this call is expected to fill.
            InitializeMainFormElement();
            // The value is a nullable flag. Only a set value overrides ShowAdvancedSearch; null
            // leaves the widget as it was built.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is applied after the elements exist, then extra folders are added, and
            // the after-hook runs last, when everything is built.
            this.SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// InitializePerspectivePlaceholderValue
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Null is the result whenever no perspective-specific text applies, so callers can
            // tell that nothing should be overridden.
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                // Only the All perspective with key "GridTitle" produces text. When an element is
                // given, it also gets the sentence code for that title; a null element just skips
                // that step.
                case ContentItemManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("ALL CONTENT ITEMS");
                        if (element != null)
                        {
                            element.SetSentenceCode("CommonLibrary.Common.ContentItemManagement.All_GridTitle");
                        }
                    }
                    break;
                // Default and any unlisted perspective fall through and return null.
                case ContentItemManagementPerspectiveEnum.Default:
                default:
                    break;
            }
            return value;
        }
        /// <summary>
        /// InitializePerspectivePlaceholderHelpText
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns an empty help text for the All grid title and null for every other key or
            // perspective.
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ContentItemManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ContentItemManagementPerspectiveEnum.Default:
                default:
                    break;
            }
            return value;
        }
        /// <summary>
        /// InitializePerspectivePlaceholderToolTip
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Works like the help-text method: only All with "GridTitle" gives an empty tooltip,
            // and everything else gives null.
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ContentItemManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ContentItemManagementPerspectiveEnum.Default:
                default:
                    break;
            }
            return value;
        }
    }
}
