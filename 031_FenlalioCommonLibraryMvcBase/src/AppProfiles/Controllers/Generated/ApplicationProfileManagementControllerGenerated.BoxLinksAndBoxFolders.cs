/*
 * Lazily builds the view elements for the box row of the application profile management page. The
 * elements are a Create link, a Delete link, separator and box cells with fixed percentage widths,
 * and a "Views" link box holding two folder links. Each Initialize method builds its element only
 * while the backing field is still null, so repeated calls leave the existing instance in place.
 * Link methods attach a click trigger built from current Model values, register the link in
 * ViewData under its id and pass it to GetServiceActionConfiguration with an action key. Container
 * methods create their child collection, run the child's initializer and then add the child's
 * field, so every child exists before it is attached.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using MVCViewTable = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using log4net;

using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{    public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementModel>
    {
        /// <summary>
        /// Builds the Create link, which redirects to ApplicationUserProfileEdit.Create and is the
        /// only link here that forwards the administrative-mode company code.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            // The null check makes this method idempotent: the second and later calls return at
            // once and keep the instance and trigger created by the first call.
            if (_lnkCreateBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Create" string.
                var __CreateBoxLinkTextValue = new StringValueWrapper("Create");
                _lnkCreateBoxLink = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = __CreateBoxLinkTextValue,
                    Title = __CreateBoxLinkTextValue,
                    Text = __CreateBoxLinkTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Runs only when Text is a format wrapper; the sentence values are then exposed to
                // the page as a serialized HTML attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an object with an empty Type, and a value without
                    // HasValue becomes an empty string, so values "5" and an unset one serialize
                    // as two entries with Value "5" and Value "".
                    var sentenceObjectValues = new List<object>();
                    var stringFormatValueWrapper = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceObjectValues.Add(new
                        {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = sentenceObjectValues.SerializeToHtmlAttribute();
                }
                // Redirect trigger aimed at another controller in the AppProfiles area; its
                // arguments are collected when the link is built, not when it is clicked.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "AppProfiles",
                    ControllerName = "ApplicationUserProfileEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // The company code comes from the Model as it is when this link is
                            // first built; later changes to the Model do not reach this argument,
                            // because the method builds only once.
                            Name = "administrativeModeSelectedCompanyCode",
                            Value = Model.AdministrativeModeSelectedCompanyCode
                        },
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
                    }
                });
                // Stored under the same key as the element Id, so a view looking up
                // "lnkCreateBoxLink" gets this instance.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // The action key pairs the target controller and action,
                // "ApplicationUserProfileEdit.Create", with the link being configured.
                GetServiceActionConfiguration(new[] { "ApplicationUserProfileEdit.Create" }, _lnkCreateBoxLink);
            }
        }
        /// <summary>
        /// Builds the Delete link for the bulk-action controller; unlike the other links it sets
        /// only Text, leaving HelpText and Title unset, and its resource key lives under
        /// ApplicationProfileManagementBulkAction.
        /// </summary>
        public virtual void InitializeDeleteApplicationUserProfileBoxLinkElement()
        {
            // Same once-only guard as the other initializers; the arguments below are fixed at the
            // first call.
            if (_lnkDeleteApplicationUserProfileBoxLink == null)
            {
                _lnkDeleteApplicationUserProfileBoxLink = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeleteApplicationUserProfile")
                {
                    Controller = this,
                    Id = "lnkDeleteApplicationUserProfileBoxLink",
                    Text = new StringValueWrapper("Delete"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Same sentence-value serialization as in the Create link: unset values become
                // empty strings under an empty Type.
                if (_lnkDeleteApplicationUserProfileBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceObjectValues = new List<object>();
                    var stringFormatValueWrapper = _lnkDeleteApplicationUserProfileBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceObjectValues.Add(new
                        {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _lnkDeleteApplicationUserProfileBoxLink.Attributes["data-sentencevalues"] = sentenceObjectValues.SerializeToHtmlAttribute();
                }
                // Redirects to ApplicationProfileManagementBulkAction.DeleteApplicationUserProfile
                // with the calling page context plus the current perspective and init action.
                _lnkDeleteApplicationUserProfileBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "AppProfiles",
                    ControllerName = "ApplicationProfileManagementBulkAction",
                    ActionName = "DeleteApplicationUserProfile",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // prevCtxUrl and prevCtxLbl carry Model.CurrentUrl and
                            // Model.CurrentPageName to the target action, as in the Create link.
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
                        },
                    }
                });
                // Registered in ViewData under its Id, then configured with an action key that
                // matches the trigger's controller and action.
                ViewData["lnkDeleteApplicationUserProfileBoxLink"] = _lnkDeleteApplicationUserProfileBoxLink;
                // The key "ApplicationProfileManagementBulkAction.DeleteApplicationUserProfile"
                // names the bulk-action controller and action that the trigger above redirects to.
                GetServiceActionConfiguration(new[] { "ApplicationProfileManagementBulkAction.DeleteApplicationUserProfile" }, _lnkDeleteApplicationUserProfileBoxLink);
            }
        }
        /// <summary>
        /// First narrow separator cell of the boxes row, 2% wide and parented to the boxes row
        /// field, which must already be set when this runs or ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // Builds the cell only once; it gets no child elements.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        /// <summary>
        /// Builds the 32% cell that hosts the "Views" link box; with both 2% separators and the 32%
        /// tools cell, the cells here take 2 + 32 + 2 + 32 = 68% of the row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // A fresh child collection is assigned before the box is built, so the cell holds
                // exactly the one box added below.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add on the next line, otherwise the box field would still be
                // null when added.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        /// <summary>
        /// Builds the link box widget that lists the folder links and parents it to the box folders
        /// cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // Once built, the widget and its two fields are reused, so the Fields list does not
            // receive duplicate links on later calls.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // The empty-string wrapper feeds both HelpText and the initial Title; only Title
                // is replaced later, so HelpText stays empty.
                var __BoxFoldersFoldersBoxWidgetTitleValue = new StringValueWrapper("");
                // TranslatedTextFunction ignores the folder name and wraps the folder label as is,
                // so a label is shown unchanged.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget(
                    "CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = __BoxFoldersFoldersBoxWidgetTitleValue,
                    Title = __BoxFoldersFoldersBoxWidgetTitleValue,
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                // Both folder links are built before being added to Fields; calling their
                // initializers here also works when they were built earlier, because each returns
                // early once its field is set.
                InitializeLastModifiedPerspectiveBoxLinkElement();
                InitializeAllPerspectiveBoxLinkElement();
                // Overrides the empty title set in the initializer, so the box shows "Views".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // Fields are added in this order, so "Last Modified" comes before "All".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(
                    _lnkAllPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the "Last Modified Application Profiles" folder link, which reloads the Folder
        /// action over Ajax instead of redirecting.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            // Built once per controller instance; the perspective and init action captured below
            // are those of the first call.
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                var __lnkLastModifiedPerspectiveBoxLinkTextValue = new StringValueWrapper("Last Modified Application Profiles");
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = __lnkLastModifiedPerspectiveBoxLinkTextValue,
                    Title = __lnkLastModifiedPerspectiveBoxLinkTextValue,
                    Text = __lnkLastModifiedPerspectiveBoxLinkTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Same sentence-value serialization as the other links, keyed on Text being a
                // format wrapper.
                if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceObjectValues = new List<object>();
                    var stringFormatValueWrapper = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceObjectValues.Add(new
                        {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = sentenceObjectValues.SerializeToHtmlAttribute();
                }
                // Call-action trigger: a GET to ApplicationProfileManagement.Folder with UseAjax
                // and BlockForm set, and, unlike the redirect triggers, no Controller assigned.
                _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "AppProfiles",
                    ControllerName = "ApplicationProfileManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // CurrentPerspective and InitAction are turned into strings right
                            // away, so Model and Model.CurrentPerspective must be non-null when
                            // this runs.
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
                        },
                    }
                });
                // Registered in ViewData under its Id before configuration, as the other links
                // are.
                ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
                // The action key adds the folder name to controller and action,
                // "ApplicationProfileManagement.Folder.LastModified", so each folder link is
                // configured on its own.
                GetServiceActionConfiguration(new[] { "ApplicationProfileManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the "All Application Profiles" folder link; it matches the Last Modified link
        /// except for its text, its folderName argument and its action key.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // Built once; a second call does not rebuild the link or its trigger.
            if (_lnkAllPerspectiveBoxLink == null)
            {
                var __lnkAllPerspectiveBoxLinkTextValue = new StringValueWrapper("All Application Profiles");
                _lnkAllPerspectiveBoxLink = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = __lnkAllPerspectiveBoxLinkTextValue,
                    Title = __lnkAllPerspectiveBoxLinkTextValue,
                    Text = __lnkAllPerspectiveBoxLinkTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Same sentence-value handling: each unset value becomes an empty string in the
                // serialized data-sentencevalues attribute.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceObjectValues = new List<object>();
                    var stringFormatValueWrapper = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceObjectValues.Add(new
                        {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = sentenceObjectValues.SerializeToHtmlAttribute();
                }
                // Same Ajax GET to ApplicationProfileManagement.Folder with the form blocked; only
                // folderName differs from the Last Modified link.
                _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "AppProfiles",
                    ControllerName = "ApplicationProfileManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // Both of these values are read from the Model at build time, with the
                            // same non-null requirement as in the Last Modified link.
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
                        },
                    }
                });
                // Stored under its Id in ViewData and then configured with the key
                // "ApplicationProfileManagement.Folder.All".
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                // The ".All" suffix matches the folderName "All" sent by the trigger above.
                GetServiceActionConfiguration(new[] { "ApplicationProfileManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Second 2% separator cell in the boxes row; it uses the same parent field as the first
        /// and has no children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // Built once per controller instance.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        /// <summary>
        /// Builds the 32% cell for the tools box, using the same pattern as the box folders cell:
        /// create the collection, build the child, then add it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // Once this cell exists, later calls skip building both the cell and its box.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // Assigning a new collection first means the cell holds only the tools box added
                // below.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the tools box first so that the field added on the next line is set.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // Attaches the tools box as the cell's only child element.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
    }
}
