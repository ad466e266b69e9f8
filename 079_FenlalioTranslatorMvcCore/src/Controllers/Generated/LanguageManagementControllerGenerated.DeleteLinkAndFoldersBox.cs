/*
 * Builds the view elements for part of the language-management page on demand: a "Delete" link,
 * two cells in the boxes row of the main table's form, a link box titled "Views", and links that
 * switch the listed folder. Each Initialize method does nothing once its backing field is set.
 * Otherwise it creates the element, attaches a click trigger built from current Model values,
 * stores the element in ViewData under its Id and passes matching action keys to
 * GetServiceActionConfiguration. Calling the folders-cell initializer builds the whole subtree,
 * because it calls the box initializer, which in turn calls the four link initializers. Model must
 * be set before any of these run. Perspective and init action are turned into strings when an
 * element is first built, so they are not refreshed on later calls.
 */
using System.Web;
using System.Collections.Generic;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Common.Controllers;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI.WebControls;
using System.Web.UI;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // The null guard makes repeated calls harmless: a second call neither replaces the
            // link nor adds a second OnClick trigger.
            if (_lnkDeleteBoxLink == null)
            {
        
                // One wrapper serves as help text, title and visible text, so all three show the
                // same "Delete" string.
                StringValueWrapper helpText = new StringValueWrapper("Delete");
                _lnkDeleteBoxLink = new MVCViewLink("Translator.Core.LanguageManagement.lnkDeleteBoxLink")
                {                    
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                                        
                };
                // This branch runs only when Text is a format wrapper. Each of its values becomes
                // an entry with an empty key, and a value with no content becomes "". For example,
                // values "a" and an empty one give [{key:"",value:"a"},{key:"",value:""}], written
                // as JSON into data-sentencevalues.
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var val = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in val.Values)
                    {
                        values.Add(new
                        {
                            key = "",
                            value = item.HasValue ? item.Value : ""
                        });
                    }
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
    
                
                // Clicking redirects to Delete on LanguageManagementBulkAction. prevCtxUrl and
                // prevCtxLbl take the model's own values, while perspective and initAction are
                // converted to strings now, at build time.
                _lnkDeleteBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, AreaName = AREA_NAME, ControllerName = "LanguageManagementBulkAction", ActionName = "Delete", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "prevCtxUrl", Value = Model.CurrentUrl},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "prevCtxLbl", Value = Model.CurrentPageName},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())})});                  
    
                // The link is published in ViewData under "lnkDeleteBoxLink", so the view can find
                // it by its Id.
                ViewData[_lnkDeleteBoxLink.Id] = _lnkDeleteBoxLink;                            
                // The key names the same controller and action as the redirect trigger,
                // "LanguageManagementBulkAction.Delete".
                GetServiceActionConfiguration(new List<string>() { "LanguageManagementBulkAction.Delete"}, _lnkDeleteBoxLink);
            }
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
        
                // A 2%-wide spacer cell with no children. It records the boxes row as its parent
                // but is not added to that row's children here.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {                    
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            
            }    
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
        
                // The 32%-wide cell that holds the "Views" link box. Its parent is the same boxes
                // row as the spacer.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {                    
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
     
                // The child collection must exist before the Add below, and a new collection is
                // assigned only on this first build.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This call must come before the Add. Otherwise the box field could still be null
                // and a null child would be added.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();    
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);                    
            }    
        }
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {    
                // The empty wrapper is shared by HelpText and Title. Title is replaced with
                // "Views" below, and HelpText stays empty.
                var helpText = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Translator.Core.LanguageManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {                    
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = helpText,
                    Title = helpText,
                    ReleaseName = "Translator",
                    TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); },
                };
                // Each link initializer has its own null guard, so a link that already exists is
                // reused rather than rebuilt. All four must run before the Fields.Add calls so
                // that no null field is added.
                InitializeLastModifiedLanguagesPerspectiveBoxLinkElement();
                InitializeAllLanguagesPerspectiveBoxLinkElement();
                InitializeActiveLanguagesPerspectiveBoxLinkElement();
                InitializeInactiveLanguagesPerspectiveBoxLinkElement();

                // Overrides the empty title assigned in the initializer, after the links are
                // built.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");                                
                // The links are added in this order, so Fields lists Last Modified, All, Active,
                // then Inactive.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedLanguagesPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllLanguagesPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActiveLanguagesPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactiveLanguagesPerspectiveBoxLink);
            }    
        }
        public virtual void InitializeLastModifiedLanguagesPerspectiveBoxLinkElement()
        {
            // The same guard as the other initializers: once built, the link and its trigger are
            // left unchanged.
            if (_lnkLastModifiedLanguagesPerspectiveBoxLink == null)
            {
        
                StringValueWrapper helpText = new StringValueWrapper("Last Modified Languages");
                _lnkLastModifiedLanguagesPerspectiveBoxLink = new MVCViewLink("Translator.Core.LanguageManagement.lnkLastModifiedLanguagesPerspectiveBoxLink")
                {                    
                    Controller = this,
                    Id = "lnkLastModifiedLanguagesPerspectiveBoxLink",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                                        
                };
                // Same serialization as the Delete link. It applies only when Text is a format
                // wrapper, which the plain wrapper assigned just above would need to be.
                if (_lnkLastModifiedLanguagesPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var val = _lnkLastModifiedLanguagesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in val.Values)
                    {
                        values.Add(new
                        {
                            key = "",
                            value = item.HasValue ? item.Value : ""
                        });
                    }
                    _lnkLastModifiedLanguagesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
    
                
                // Clicking sends an Ajax GET to Folder on LanguageManagement with BlockForm set.
                // It passes the build-time perspective and init action, plus the fixed folder name
                // "LastModifiedLanguages".
                _lnkLastModifiedLanguagesPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = "LanguageManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "folderName", Value = new StringValueWrapper("LastModifiedLanguages".ToString())})});                  
    
                // Registered in ViewData under its Id,
                // "lnkLastModifiedLanguagesPerspectiveBoxLink".
                ViewData[_lnkLastModifiedLanguagesPerspectiveBoxLink.Id] = _lnkLastModifiedLanguagesPerspectiveBoxLink;                            
                // The key includes the folder name, so configuration can differ per folder rather
                // than only per action.
                GetServiceActionConfiguration(new List<string>() { "LanguageManagement.Folder.LastModifiedLanguages"}, _lnkLastModifiedLanguagesPerspectiveBoxLink);
            }    
        }
        public virtual void InitializeAllLanguagesPerspectiveBoxLinkElement()
        {
            // Guards against rebuilding when the box initializer or another caller has already
            // created this link.
            if (_lnkAllLanguagesPerspectiveBoxLink == null)
            {
        
                StringValueWrapper helpText = new StringValueWrapper("All Languages");
                _lnkAllLanguagesPerspectiveBoxLink = new MVCViewLink("Translator.Core.LanguageManagement.lnkAllLanguagesPerspectiveBoxLink")
                {                    
                    Controller = this,
                    Id = "lnkAllLanguagesPerspectiveBoxLink",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                                        
                };
                // Same value-to-JSON step as the other links. Each missing value becomes "", and
                // every key is empty.
                if (_lnkAllLanguagesPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var val = _lnkAllLanguagesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in val.Values)
                    {
                        values.Add(new
                        {
                            key = "",
                            value = item.HasValue ? item.Value : ""
                        });
                    }
                    _lnkAllLanguagesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
    
                
                // Identical to the Last Modified trigger except that folderName is "AllLanguages".
                // The Folder action tells the two apart by that argument alone.
                _lnkAllLanguagesPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = "LanguageManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "folderName", Value = new StringValueWrapper("AllLanguages".ToString())})});                  
    
                ViewData[_lnkAllLanguagesPerspectiveBoxLink.Id] = _lnkAllLanguagesPerspectiveBoxLink;                            
                // The key "LanguageManagement.Folder.AllLanguages" follows the controller, action
                // and folder pattern used for the other folder link.
                GetServiceActionConfiguration(new List<string>() { "LanguageManagement.Folder.AllLanguages"}, _lnkAllLanguagesPerspectiveBoxLink);
            }    
        }
    }
}
