/*
 * Lazily builds the view elements for the bottom "boxes" row of the import/export configuration
 * management page. These are the Create and Delete links, two narrow separator cells, a folders
 * cell holding a link box with two perspective links, and a tools cell. Each Initialize method
 * creates its element only while the backing field is null, so later calls leave the first
 * instance in place. Container initializers call their child initializers before adding the child,
 * which keeps null out of child collections. Click triggers read values from Model while they are
 * being built, so Model must already be populated when these methods run.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary>
    ///  Main controller for Import Export Configurations.
    /// </summary>			
    public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
    {
        #region Element initialization methods

        
        /// <summary>
        /// Initializes the Create box link element.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            // The null guard makes creation happen once per controller instance. A second call
            // returns without touching the link, its triggers, its ViewData entry or its service
            // action registration.
            if (_lnkCreateBoxLink == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so the tooltip, title and
                // visible text all read "Create".
                var lnkCreateBoxLinkLabel = new StringValueWrapper("Create");

                // The constructor key is a dotted path of release, area, controller and element
                // id. It is separate from the Id below, which also serves as the ViewData key.
                _lnkCreateBoxLink = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.lnkCreateBoxLink")
                {
                    Controller = this
                    , Id = "lnkCreateBoxLink"
                    , ReleaseName = @"CommonLibrary"
                    
                    , HelpText = lnkCreateBoxLinkLabel
                    
                    
                    
                    , Title = lnkCreateBoxLinkLabel
                    , Text = lnkCreateBoxLinkLabel
                    
                    
                    
                    
                    , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This branch runs only when Text holds a StringFormatValueWrapper. It exposes the
                // format's placeholder values to the client as JSON.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valueWrapper = _lnkCreateBoxLink.Text as StringFormatValueWrapper;

                    foreach (var value in valueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty value and a label taken
                        // from the value, or empty when HasValue is false. For example, two values
                        // where only the first has "A" give
                        // [{value:"",label:"A"},{value:"",label:""}].
                        values.Add(new { value = String.Empty, label = value.HasValue ? value.Value : String.Empty });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so
                    // markup or script reading that attribute receives one entry per format value,
                    // in the same order.
                    _lnkCreateBoxLink.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Clicking redirects to ImpExpConfigEdit/Create in the Importexport area. It
                // passes the current page URL and name as prevCtxUrl and prevCtxLbl, taken from
                // Model at this moment rather than at click time.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this, AreaName = "Importexport", ControllerName = "ImpExpConfigEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName })
                });





                // The link is stored in ViewData under the same string as its Id, which is how the
                // view looks it up.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;

                // The base class receives the link together with the service action key
                // "ImpExpConfigEdit.Create", which uses the form Controller.Action.
                base.GetServiceActionConfiguration(new List<string> { "ImpExpConfigEdit.Create" }, _lnkCreateBoxLink);
            }
        }



        /// <summary>
        /// Initializes the Delete box link element.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // The same create-once guard as the Create link applies here.
            if (_lnkDeleteBoxLink == null)
            {
                // A single wrapper feeds HelpText, Title and Text, so all three show "Delete".
                var lnkDeleteBoxLinkLabel = new StringValueWrapper("Delete");

                _lnkDeleteBoxLink = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.lnkDeleteBoxLink")
                {
                    Controller = this
                    , Id = "lnkDeleteBoxLink"
                    , ReleaseName = @"CommonLibrary"
                    
                    , HelpText = lnkDeleteBoxLinkLabel
                    
                    
                    
                    , Title = lnkDeleteBoxLinkLabel
                    , Text = lnkDeleteBoxLinkLabel
                    
                    
                    
                    
                    , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The sentence-values handling matches the Create link and only applies if Text
                // holds a StringFormatValueWrapper.
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valueWrapper = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;

                    foreach (var value in valueWrapper.Values)
                    {
                        values.Add(new { value = String.Empty, label = value.HasValue ? value.Value : String.Empty });
                    }
                    _lnkDeleteBoxLink.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Delete redirects to the bulk action controller and adds perspective and
                // initAction to the back-navigation arguments. Both are converted with ToString
                // now, so the target receives the perspective and init action that were current
                // when this link was built.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this, AreaName = "Importexport", ControllerName = "ImpExpConfigManagementBulkAction", ActionName = "Delete", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }, new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) })
                });








                // The ViewData key matches the Id "lnkDeleteBoxLink".
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;

                // The service action key names the bulk action controller, not this management
                // controller, matching the redirect target above.
                base.GetServiceActionConfiguration(new List<string> { "ImpExpConfigManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
            }
        }


        
        /// <summary>
        /// Initializes the main table row bottom cell1 form boxes separator cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // The spacer cell takes 2% of the row width and has no ChildElements collection, so
            // nothing can be added to it as built.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // ParentElement points at the boxes row field, which is only linked if that row
                // was initialized earlier; otherwise the reference stays null.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    , Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1"
                    
                    
                    , Width = new Unit("2%")
                    
                    , ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };





            }
        }

        /// <summary>
        /// Initializes the main table row bottom cell1 form boxes box folders cell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // The folders cell takes 32% of the row width.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // ChildElements is created here so that the Add below has a collection to receive
                // the link box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
                {
                    Controller = this
                    , Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell"
                    
                    
                    , Width = new Unit("32%")
                    
                    , ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                    , ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    
                };

                // The child must be initialized before the Add. Otherwise the field would still be
                // null and null would be added as a child.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();




                // Because of the guard in the child initializer, this adds the same link box
                // instance even if that initializer had already been called on its own.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Initializes the main table row bottom cell1 form boxes box folders cell box folders element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // The guard keeps the link box and its Fields list from being rebuilt. Without it, the
            // perspective links would be added again to a new box.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // The empty label leaves HelpText blank. Title starts blank as well and is
                // replaced with "Views" further down.
                var boxFoldersLabel = new StringValueWrapper("");

                // TranslatedTextFunction ignores the folder name and wraps the folder label
                // unchanged. A folder labelled "Archive" therefore displays "Archive" whatever its
                // name.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this
                    , Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders"
                    , ReleaseName = @"CommonLibrary"
                    
                    
                    , ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell
                    
                    
                    , HelpText = boxFoldersLabel
                    
                    , Title = boxFoldersLabel
                    
                    
                    
                    , TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel))
                    
                };

                // Both perspective links must exist before they are added to Fields. Their
                // initializers are guarded, so calling them here is harmless if they already ran.
                this.InitializeLastModifiedImpExpConfigsPerspectiveBoxLinkElement();
                this.InitializeAllImpExpConfigsPerspectiveBoxLinkElement();





                // This replaces the empty title set in the initializer. HelpText still refers to
                // the original empty wrapper.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");



                // The links are added in order: last-modified first, then all configurations.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedImpExpConfigsPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllImpExpConfigsPerspectiveBoxLink);
            }
        }


        /// <summary>
        /// Initializes the Last Modified ImpExpConfigs box link element.
        /// </summary>
        public virtual void InitializeLastModifiedImpExpConfigsPerspectiveBoxLinkElement()
        {
            // The create-once guard applies, so the link in the folders box and the one in
            // ViewData stay the same object.
            if (_lnkLastModifiedImpExpConfigsPerspectiveBoxLink == null)
            {
                // The label text is shared by HelpText, Title and Text.
                var lnkLastModifiedImpExpConfigsPerspectiveBoxLinkLabel = new StringValueWrapper("Last Modified Import/Export Configurations");

                _lnkLastModifiedImpExpConfigsPerspectiveBoxLink = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.lnkLastModifiedImpExpConfigsPerspectiveBoxLink")
                {
                    Controller = this
                    , Id = "lnkLastModifiedImpExpConfigsPerspectiveBoxLink"
                    , ReleaseName = @"CommonLibrary"
                    
                    , HelpText = lnkLastModifiedImpExpConfigsPerspectiveBoxLinkLabel
                    
                    
                    
                    , Title = lnkLastModifiedImpExpConfigsPerspectiveBoxLinkLabel
                    , Text = lnkLastModifiedImpExpConfigsPerspectiveBoxLinkLabel
                    
                    
                    
                    
                    , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The sentence-values block only runs if Text holds a StringFormatValueWrapper.
                if (_lnkLastModifiedImpExpConfigsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valueWrapper = _lnkLastModifiedImpExpConfigsPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (var value in valueWrapper.Values)
                    {
                        values.Add(new { value = String.Empty, label = value.HasValue ? value.Value : String.Empty });
                    }
                    _lnkLastModifiedImpExpConfigsPerspectiveBoxLink.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Unlike the redirect links, this calls the Folder action of the same controller
                // over Ajax with GET, blocking the form while the request runs. folderName
                // "LastModifiedImpExpConfigs" selects the view, and perspective and initAction are
                // fixed as strings now.
                _lnkLastModifiedImpExpConfigsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Importexport", ControllerName = "ImpExpConfigManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("LastModifiedImpExpConfigs") })
                });





                // The ViewData key matches the link Id.
                ViewData["lnkLastModifiedImpExpConfigsPerspectiveBoxLink"] = _lnkLastModifiedImpExpConfigsPerspectiveBoxLink;

                // The key has three parts, Controller.Action.FolderName, which distinguishes this
                // folder from the other one sharing the Folder action.
                base.GetServiceActionConfiguration(new List<string> { "ImpExpConfigManagement.Folder.LastModifiedImpExpConfigs" }, _lnkLastModifiedImpExpConfigsPerspectiveBoxLink);
            }
        }


        /// <summary>
        /// Initializes the All ImpExpConfigs box link element.
        /// </summary>
        public virtual void InitializeAllImpExpConfigsPerspectiveBoxLinkElement()
        {
            // The guard keeps a single instance of the all-configurations link.
            if (_lnkAllImpExpConfigsPerspectiveBoxLink == null)
            {
                // The label is shared by HelpText, Title and Text.
                var lnkAllImpExpConfigsPerspectiveBoxLinkLabel = new StringValueWrapper("All Import/Export Configurations");

                _lnkAllImpExpConfigsPerspectiveBoxLink = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.lnkAllImpExpConfigsPerspectiveBoxLink")
                {
                    Controller = this
                    , Id = "lnkAllImpExpConfigsPerspectiveBoxLink"
                    , ReleaseName = @"CommonLibrary"
                    
                    , HelpText = lnkAllImpExpConfigsPerspectiveBoxLinkLabel
                    
                    
                    
                    , Title = lnkAllImpExpConfigsPerspectiveBoxLinkLabel
                    , Text = lnkAllImpExpConfigsPerspectiveBoxLinkLabel
                    
                    
                    
                    
                    , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // As with the other links, this only applies when Text holds a
                // StringFormatValueWrapper.
                if (_lnkAllImpExpConfigsPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valueWrapper = _lnkAllImpExpConfigsPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    foreach (var value in valueWrapper.Values)
                    {
                        values.Add(new { value = String.Empty, label = value.HasValue ? value.Value : String.Empty });
                    }
                    _lnkAllImpExpConfigsPerspectiveBoxLink.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // This is the same Ajax GET to Folder as the last-modified link; only folderName
                // differs, here "AllImpExpConfigs".
                _lnkAllImpExpConfigsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Importexport", ControllerName = "ImpExpConfigManagement", ActionName = "Folder", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper("AllImpExpConfigs") })
                });





                // The ViewData key matches the Id.
                ViewData["lnkAllImpExpConfigsPerspectiveBoxLink"] = _lnkAllImpExpConfigsPerspectiveBoxLink;

                // The folder-specific service action key mirrors the folderName argument of the
                // click trigger.
                base.GetServiceActionConfiguration(new List<string> { "ImpExpConfigManagement.Folder.AllImpExpConfigs" }, _lnkAllImpExpConfigsPerspectiveBoxLink);
            }
        }



        /// <summary>
        /// Initializes the main table row bottom cell1 form boxes separator cell2 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // This second 2% spacer sits between the folders cell and the tools cell and, like the
            // first, has no child collection.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
                    Controller = this
                    , Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2"
                    
                    
                    , Width = new Unit("2%")
                    
                    , ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };





            }
        }

        /// <summary>
        /// Initializes the main table row bottom cell1 form boxes box tools cell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // The tools cell takes 32% of the row width, the same as the folders cell.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // ChildElements is created so the tools box can be added below.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
                    Controller = this
                    , Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell"
                    
                    
                    , Width = new Unit("32%")
                    
                    , ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                    , ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    
                };

                // The tools box must be initialized before the Add so that a non-null element is
                // added.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();




                // Adds the tools link box as the only child created here for this cell.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        #endregion
    }
}
