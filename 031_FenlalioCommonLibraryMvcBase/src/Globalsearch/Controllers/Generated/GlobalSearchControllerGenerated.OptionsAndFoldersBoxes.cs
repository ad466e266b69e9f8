/*
 * Lazily builds the fourth row of the global-search main form's table and the elements hanging
 * from it, plus a standalone link that calls ChangePagingStyle. Row 4 holds one cell, which holds
 * a services table. That table's single row holds five cells: an options box, a spacer, a folders
 * box, a spacer and a tools cell. Each Initialize method creates its element only while its
 * backing field is null, so repeated calls leave the built tree unchanged. Parents create their
 * collections, call each child initializer, then add the child's field, so control runs top-down
 * while every child's ParentElement points at the field one level up. Clickable links get an AJAX
 * GET call-action trigger, are published in ViewData and passed with their action name to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
    public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<GlobalSearchModel>
    {
        /// <summary>
        /// Creates the change-paging-style link with a literal caption; unlike the table elements
        /// below, no ParentElement is set, so its placement is left to whatever reads the field or
        /// ViewData.
        /// </summary>
        public virtual void InitializeLinkChangePagingStyleElement()
        {
            // The null guard makes a second call a no-op, which also keeps the OnClick trigger
            // below from being added twice.
            if (_lnkLinkChangePagingStyle == null)
            {
                _lnkLinkChangePagingStyle = new MVCViewLink(null)
                {
                    Controller = this,
                    Id = "null",
                    Text = new StringValueWrapper("Change paging style"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate is evaluated when the value is read, but it returns false
                        // on every call, so the link opens in the same window.
                        return false;
                    })
                };
                
                // This branch runs only when Text is a StringFormatValueWrapper; for a plain
                // wrapper no data-sentencevalues attribute is written.
                if (_lnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> valuesLblLinkChangePagingStyleText = new List<object>();
                    StringFormatValueWrapper wrapperLblLinkChangePagingStyleText = _lnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty d and ST set to the value,
                    // or to an empty string when the wrapper has no value; e.g. values "5" and an
                    // empty wrapper give [{d:"",ST:"5"},{d:"",ST:""}].
                    foreach (IValueWrapper<string> item in wrapperLblLinkChangePagingStyleText.Values)
                    {
                        valuesLblLinkChangePagingStyleText.Add(new 
                        {
                             d = string.Empty, ST = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The list is serialized with the HTML-attribute helper so it can sit inside
                    // the element's attribute markup as JSON.
                    _lnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesLblLinkChangePagingStyleText);
                }
                
                
                {
                    #region Event OnClick
                    
                    // On click, issues an AJAX GET to GlobalSearch/ChangePagingStyle in this
                    // controller's area, blocking the form while the request runs; no arguments
                    // are sent.
                    MVCViewElementCallActionTrigger trigger271 = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "GlobalSearch",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get
                    };
                    
                    _lnkLinkChangePagingStyle.OnClick.Add(trigger271);				
                    // Publishes the link in ViewData for the view; a later element stored under
                    // the same key would replace this entry.
                    ViewData[""] = _lnkLinkChangePagingStyle;
                    // The name passed here is the controller.action pair that the trigger above
                    // calls, and it is passed only after the trigger is attached.
                    GetServiceActionConfiguration(new[]{@"GlobalSearch.ChangePagingStyle"}, _lnkLinkChangePagingStyle);
                    #endregion
                }
            }
        }
        
        /// <summary>
        /// Row 4 of the main table; _frmMainFormTblMainTable is read here but not created, so if it
        /// is still null when this runs the row's ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Element()
        {
            if (_frmMainFormTblMainTableTrRow4 == null)
            {
                _frmMainFormTblMainTableTrRow4 = new MVCViewTableRow(null){Controller = this, Id = "frmMainForm_tblMainTable_trRow4", ParentElement = _frmMainFormTblMainTable};
                // The cell collection must exist before the Add below, since the child initializer
                // does not create it.
                _frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
                // The child must be initialized before it is added; otherwise the Add would insert
                // a null field.
                InitializeMainFormMainTableRow4Row4Cell1Element();
                _frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1);
            }
        }
    
        public virtual void InitializeMainFormMainTableRow4Row4Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1 == null)
            {
                // The single cell of row 4; its ChildElements collection is created before the
                // services table is built and added to it.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1 = new MVCViewTableCell(null){Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1", ParentElement = _frmMainFormTblMainTableTrRow4};
                _frmMainFormTblMainTableTrRow4TdRow4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow4Row4Cell1ServicesTableElement();
                _frmMainFormTblMainTableTrRow4TdRow4Cell1.ChildElements.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTable);
            }
        }
    
        public virtual void InitializeMainFormMainTableRow4Row4Cell1ServicesTableElement()
        {
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTable == null)
            {
                // Nested table with the LinksContainer CSS class that lays out the options,
                // folders and tools boxes side by side.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTable = new MVCViewTable(null){Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable", CssClass = "LinksContainer", ParentElement = _frmMainFormTblMainTableTrRow4TdRow4Cell1};
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowElement();
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow);
            }
        }
    
        /// <summary>
        /// Fills the services row with its five cells in display order; each initializer runs
        /// immediately before its Add so the field is set when added.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowElement()
        {
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow == null)
            {
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow = new MVCViewTableRow(null){Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow", ParentElement = _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTable};
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow.Cells = new MVCViewTableCellCollection();
                // Options cell first, at 32% width.
                InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1OptionsElement();
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow.Cells.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Options);
                // 2% spacer between the options and folders cells.
                InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1Separator1Element();
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow.Cells.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Separator1);
                // Folders cell, also 32% wide.
                InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1FoldersElement();
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow.Cells.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Folders);
                InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1Separator2Element();
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow.Cells.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Separator2);
                // Tools cell last; its width is not set in this method.
                InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1ToolsElement();
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow.Cells.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Tools);
            }
        }

        public virtual void InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1OptionsElement()
        {
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Options == null)
            {
                // Holds only the Options link box; the width string is parsed by Unit, so "32%"
                // becomes a percentage unit.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Options = new MVCViewTableCell(null){Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Options", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow};
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Options.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1OptionsOptionsElement();
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Options.ChildElements.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1OptionsBoxOptions);
            }
        }

        public virtual void InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1OptionsOptionsElement()
        {
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1OptionsBoxOptions == null)
            {
                // Title and HelpText start out sharing this one empty wrapper instance.
                var optionsBoxOptionsTitleHelptext = new StringValueWrapper("");
                // The string passed to the constructor follows the same dotted
                // Area.Controller.element pattern as the other widgets in this tree.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1OptionsBoxOptions = new MVCViewLinkBoxWidget("CommonLibrary.Globalsearch.GlobalSearch.frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Options_boxOptions"){Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Options_boxOptions", ParentElement = _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Options, HelpText = optionsBoxOptionsTitleHelptext, Title = optionsBoxOptionsTitleHelptext};
                // The label must exist before it is added to Fields below.
                InitializeNoOptionsAvailableGenElement();
                // Replacing Title with a new wrapper leaves HelpText on the shared empty wrapper,
                // so only the title reads "Options".
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1OptionsBoxOptions.Title = new StringValueWrapper("Options");
                // The box's only field is the no-options label.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1OptionsBoxOptions.Fields.Add(_lblNoOptionsAvailableGen);
            }
        }

        public virtual void InitializeNoOptionsAvailableGenElement()
        {
            if (_lblNoOptionsAvailableGen == null)
            {
                // Text, Title and HelpText all share this single wrapper, so the label shows,
                // titles and explains itself with the same sentence.
                var Helptextlbl = new StringValueWrapper(@"No Options available");
                _lblNoOptionsAvailableGen = new MVCViewLabel("CommonLibrary.Globalsearch.GlobalSearch.lblNoOptions"){Controller = this, Id = "lblNoOptions", HelpText = Helptextlbl, Title = Helptextlbl, Text = Helptextlbl};
                
                // Same sentence-values step as for the paging link: only a
                // StringFormatValueWrapper text produces the data-sentencevalues attribute, with
                // missing values serialized as empty strings.
                if (_lblNoOptionsAvailableGen.Text is StringFormatValueWrapper)
                {
                    List<object> valuesLblNoOptionsAvailableGenText = new List<object>();
                    StringFormatValueWrapper wrapperLblNoOptionsAvailableGenText = _lblNoOptionsAvailableGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in wrapperLblNoOptionsAvailableGenText.Values)
                    {
                        valuesLblNoOptionsAvailableGenText.Add(new {d=string.Empty, ST = (item.HasValue ? item.Value : string.Empty)});
                    }
                    _lblNoOptionsAvailableGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesLblNoOptionsAvailableGenText); 
                }
                
                // The ViewData key matches the label's Id, so the view can look it up by that id.
                ViewData["lblNoOptions"] = _lblNoOptionsAvailableGen;
            }
        }

        /// <summary>
        /// Pure spacer: a 2% cell with no ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1Separator1Element()
        {
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Separator1 == null)
            {
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Separator1 = new MVCViewTableCell(null){Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Separator1", Width = new System.Web.UI.WebControls.Unit("2%"), ParentElement = _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow};
            }
        }

        public virtual void InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1FoldersElement()
        {
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Folders == null)
            {
                // Folders cell, mirroring the options cell: 32% wide with a single link box as its
                // child.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Folders = new MVCViewTableCell(null){Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Folders", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow};
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Folders.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1FoldersFoldersElement();
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Folders.ChildElements.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders);
            }
        }

        public virtual void InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1FoldersFoldersElement()
        {
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders == null)
            {
                // As with the options box, Title and HelpText first share one empty wrapper, and
                // only Title is replaced below.
                var foldersBoxFoldersTitleHelptext = new StringValueWrapper("");
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders = new MVCViewLinkBoxWidget("CommonLibrary.Globalsearch.GlobalSearch.frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Folders_boxFolders"){Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Folders_boxFolders", ParentElement = _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Folders, HelpText = foldersBoxFoldersTitleHelptext, Title = foldersBoxFoldersTitleHelptext};
                InitializeAllFolderP3GenElement();
                // After this line Title reads "Folders List" while HelpText stays empty.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders.Title = new StringValueWrapper("Folders List");
                // The box's only field is the All folder link created by the call above.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders.Fields.Add(_lnkAllFolderP3Gen);
            }
        }

        public virtual void InitializeAllFolderP3GenElement()
        {
            if (_lnkAllFolderP3Gen == null)
            {
                // Caption, title and help text of the All link share one "All" wrapper.
                var HelptextP3Gen = new StringValueWrapper(@"All");
                _lnkAllFolderP3Gen = new MVCViewLink("CommonLibrary.Globalsearch.GlobalSearch.lnkAllFolder"){Controller = this, Id = "lnkAllFolder", HelpText = HelptextP3Gen, Title = HelptextP3Gen, Text = HelptextP3Gen, OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })};
                
                // Same format-wrapper branch as the other captions; a plain wrapper skips the
                // attribute.
                if (_lnkAllFolderP3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> valuesLnkAllFolderP3GenText = new List<object>();
                    StringFormatValueWrapper wrapperLnkAllFolderP3GenText = _lnkAllFolderP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in wrapperLnkAllFolderP3GenText.Values)
                    {
                        valuesLnkAllFolderP3GenText.Add(new {d=string.Empty, ST = (item.HasValue ? item.Value : string.Empty)});
                    }
                    _lnkAllFolderP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesLnkAllFolderP3GenText); 
                }
                
                
                {
                    #region Event OnClick
                    
                    // Clicking All sends an AJAX GET to GlobalSearch/Folder in this area and
                    // blocks the form until it completes.
                    MVCViewElementCallActionTrigger trigger272 = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "GlobalSearch",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument()
                        {
                            Name = "folderName", Value = new StringValueWrapper("All_Static")
                        },new MVCViewArgument()
                        {
                            Name = "folderCode", Value = new StringValueWrapper("All_Static")
                        }})
                    };
                    
                    // Attached only once, because the whole block sits inside the null guard.
                    _lnkAllFolderP3Gen.OnClick.Add(trigger272);				
                    // Published under the link's own Id, matching the label's convention.
                    ViewData["lnkAllFolder"] = _lnkAllFolderP3Gen;
                    // Uses the GlobalSearch.Folder name that matches the trigger's controller and
                    // action.
                    GetServiceActionConfiguration(new[]{@"GlobalSearch.Folder"}, _lnkAllFolderP3Gen);
                    #endregion
                }
            }
        }

        public virtual void InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1Separator2Element()
        {
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Separator2 == null)
            {
                // Second 2% spacer, between the folders and tools cells; like the first it has no
                // children.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Separator2 = new MVCViewTableCell(null){Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Separator2", Width = new System.Web.UI.WebControls.Unit("2%"), ParentElement = _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow};
            }
        }
    }
}
