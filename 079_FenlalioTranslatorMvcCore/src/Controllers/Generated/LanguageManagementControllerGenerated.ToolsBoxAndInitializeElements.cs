/*
 * Builds, on demand, part of the view-element tree for the language management page: the active
 * and inactive perspective links, the bottom separator cell, and the tools cell with its link box.
 * It also supplies perspective-dependent grid-title text and resets the cached elements. Each
 * Initialize method fills a private field only when that field is null, so repeated calls reuse
 * one instance until CleanElements nulls the fields. InitializeElements runs the base setup, the
 * main form, search-widget state, grid state and extra folders in a fixed order, then calls
 * OnAfterInitializeElements last. The three placeholder methods switch on the model's current
 * perspective and return null for any key other than "GridTitle".
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Controllers;

    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        /// <summary>
        /// Creates the "Active Languages" link once per element lifetime, stores it in its field,
        /// publishes it in ViewData and attaches a click trigger that loads the ActiveLanguages
        /// folder. A second call while the field is set does nothing, including the ViewData and
        /// service-configuration steps.
        /// </summary>
        public virtual void InitializeActiveLanguagesPerspectiveBoxLinkElement()
        {
            // The null check is the only guard against rebuilding, so the trigger arguments and
            // the ViewData entry are fixed at first build until CleanElements clears the field.
            if (this._lnkActiveLanguagesPerspectiveBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string unless one of them is later reassigned.
                var title = new StringValueWrapper(@"Active Languages");
                
                
               // The local variable has the same name as the field, so everything before the
               // assignment to this._lnk... below acts only on the new instance.
               var _lnkActiveLanguagesPerspectiveBoxLink = new MVCViewLink("Translator.Core.LanguageManagement.lnkActiveLanguagesPerspectiveBoxLink");
                _lnkActiveLanguagesPerspectiveBoxLink.Controller = this;
                _lnkActiveLanguagesPerspectiveBoxLink.Id = "lnkActiveLanguagesPerspectiveBoxLink";
                _lnkActiveLanguagesPerspectiveBoxLink.HelpText = title;
                _lnkActiveLanguagesPerspectiveBoxLink.Title = title;
                _lnkActiveLanguagesPerspectiveBoxLink.Text = title;
            
                // The flag is wrapped in a delegate, so it is read whenever the wrapper is
                // evaluated; here it evaluates to false.
                _lnkActiveLanguagesPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // The field now points to the same object as the local, so later changes made
                // through either name, such as Attributes and OnClick, land on the cached link.
                this._lnkActiveLanguagesPerspectiveBoxLink = _lnkActiveLanguagesPerspectiveBoxLink;

                // This branch runs only when the link text is a format wrapper; it passes the
                // format values to the page as a JSON data attribute.
                if (_lnkActiveLanguagesPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
            
                    List<object> attributeFormatSentenceValues = new List<object>();
                    var tempValue = _lnkActiveLanguagesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in tempValue.Values)
                    {
                        // Each format value becomes an object with an empty code and the value's
                        // text; a value with no content is sent as an empty string, so the list
                        // keeps one entry per value. For example, two values, "5" and one with no
                        // value, give [{code:"",value:"5"},{code:"",value:""}].
                        attributeFormatSentenceValues.Add(new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }

                    // Any earlier "data-sentencevalues" attribute is overwritten by the indexer,
                    // not merged.
                    this._lnkActiveLanguagesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeFormatSentenceValues);
                }

                //Trigger CallAction
                _lnkActiveLanguagesPerspectiveBoxLink.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "LanguageManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() { Name = "perspective" , Value = new StringValueWrapper(((LanguageManagementPerspectiveEnum)this.Model.CurrentPerspective).ToString()) }
,new MVCViewArgument() { Name = "initAction" , Value = new StringValueWrapper(((LanguageManagementInitActionEnum)this.Model.InitAction).ToString()) }
,new MVCViewArgument() { Name = "folderName" , Value = new StringValueWrapper("ActiveLanguages") }
})
                    }
                );

                
                        // The view looks the link up under this key. The entry is written only on
                        // the first build, inside the null check.
                        base.ViewData["lnkActiveLanguagesPerspectiveBoxLink"] = this._lnkActiveLanguagesPerspectiveBoxLink;
                        // Applies service-action configuration for the ActiveLanguages folder
                        // action to the link after the trigger and ViewData entry are set, so it
                        // sees the finished element.
                        GetServiceActionConfiguration(new[] {@"LanguageManagement.Folder.ActiveLanguages"}, this._lnkActiveLanguagesPerspectiveBoxLink);
                    }
        }        


        /// <summary>
        /// Same construction as the active-languages link, but for "Inactive Languages": the
        /// trigger's folderName argument is "InactiveLanguages" and the service key is
        /// LanguageManagement.Folder.InactiveLanguages.
        /// </summary>
        public virtual void InitializeInactiveLanguagesPerspectiveBoxLinkElement()
        {
            if (this._lnkInactiveLanguagesPerspectiveBoxLink == null)
            {
                var title = new StringValueWrapper(@"Inactive Languages");
                
                
               var _lnkInactiveLanguagesPerspectiveBoxLink = new MVCViewLink("Translator.Core.LanguageManagement.lnkInactiveLanguagesPerspectiveBoxLink");
                _lnkInactiveLanguagesPerspectiveBoxLink.Controller = this;
                _lnkInactiveLanguagesPerspectiveBoxLink.Id = "lnkInactiveLanguagesPerspectiveBoxLink";
                _lnkInactiveLanguagesPerspectiveBoxLink.HelpText = title;
                _lnkInactiveLanguagesPerspectiveBoxLink.Title = title;
                _lnkInactiveLanguagesPerspectiveBoxLink.Text = title;
            
                _lnkInactiveLanguagesPerspectiveBoxLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                this._lnkInactiveLanguagesPerspectiveBoxLink = _lnkInactiveLanguagesPerspectiveBoxLink;

                if (_lnkInactiveLanguagesPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
            
                    List<object> attributeFormatSentenceValues = new List<object>();
                    var tempValue = _lnkInactiveLanguagesPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in tempValue.Values)
                    {
                        attributeFormatSentenceValues.Add(new { code = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }

                    this._lnkInactiveLanguagesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeFormatSentenceValues);
                }

                //Trigger CallAction
                _lnkInactiveLanguagesPerspectiveBoxLink.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "LanguageManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() { Name = "perspective" , Value = new StringValueWrapper(((LanguageManagementPerspectiveEnum)this.Model.CurrentPerspective).ToString()) }
,new MVCViewArgument() { Name = "initAction" , Value = new StringValueWrapper(((LanguageManagementInitActionEnum)this.Model.InitAction).ToString()) }
,new MVCViewArgument() { Name = "folderName" , Value = new StringValueWrapper("InactiveLanguages") }
})
                    }
                );

                
                        // Stored under its own key, which keeps it apart from the active link's
                        // ViewData entry.
                        base.ViewData["lnkInactiveLanguagesPerspectiveBoxLink"] = this._lnkInactiveLanguagesPerspectiveBoxLink;
                        // The configuration key must match the folder this link opens. Copying the
                        // active link's key here would configure the wrong action.
                        GetServiceActionConfiguration(new[] {@"LanguageManagement.Folder.InactiveLanguages"}, this._lnkInactiveLanguagesPerspectiveBoxLink);
                    }
                }
    
        /// <summary>
        /// Creates the narrow spacer cell at 2% width in the bottom boxes row. It has no children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element() 
        {
            if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)															
            {
                // ParentElement reads the boxes-row field as it is now; if that row has not been
                // built yet, the cell's parent is null.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width=  new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
            }
        }

        /// <summary>
        /// Builds the tools cell at 32% width and fills it with the tools link box. The cell is
        /// assigned to its field before the child is built, because the child reads that field for
        /// its ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() 
        {
            if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)															
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width=  new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
                // The child collection must exist before the Add below. It is created only inside
                // the null check, so it is not reset on repeated calls.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the tools box if its field is null; otherwise the existing box is kept,
                // and that same instance is added below.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // Adds the box by reading its field, so it relies on the call above having set it.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Creates the tools link box inside the tools cell. Its parent is taken from the cell
        /// field, so call this after the cell exists, as
        /// InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement does.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() 
        {
            if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools 
                == null)
            {

                // The empty title seeds both HelpText and Title. Only Title is replaced below, so
                // HelpText stays empty.
                var title = new StringValueWrapper(@"");

                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Translator.Core.LanguageManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") { 
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = title,
                    Title = title
                };
                // Replaces only the Title with a new "Tools" wrapper; HelpText still holds the
                // empty wrapper set in the initializer.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper(@"Tools");
            }
        }


        #region GeneratedClass
        /// <summary>
        /// Entry point that assembles the page's elements. The order matters: the base elements and
        /// the main form come first, then later steps that read or change elements created by them.
        /// </summary>
        public override void InitializeElements()
        {
            // Runs the base class's element setup before this page adds its own.
            base.InitializeElements();
            InitializeMainFormElement();
            // DisplayAdvancedParams.Value is nullable; when it has no value, the search widget
            // keeps whatever advanced-search setting it already had.
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                // The search widget field is dereferenced directly, so it must already be non-null
                // here, which means InitializeMainFormElement has to run first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state and the extra folders are applied after the form and search widget exist.
            SetGridState();
            AddExtraFolders();

            // Called last so an override sees the complete element tree, including the grid state
            // and extra folders.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the grid-title text for the current perspective and, when an element is given,
        /// sets that element's sentence code to match. For example, perspective ActiveLanguages
        /// with key "GridTitle" returns "ACTIVE LANGUAGES" and sets code
        /// Translator.Core.LanguageManagement.ActiveLanguages_GridTitle. Any other key, or the
        /// Default perspective, returns null and leaves the element unchanged.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key,MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;
            // The model's CurrentPerspective is cast to the enum. A number that matches no named
            // member falls to the default branch and yields null.
            switch (((LanguageManagementPerspectiveEnum)Model.CurrentPerspective))
            {
                case LanguageManagementPerspectiveEnum.LastModifiedLanguages:
                    {
                        // The key comparison uses string ==, which is ordinal and case-sensitive,
                        // so "gridtitle" does not match.
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("LAST MODIFIED LANGUAGES");

                            // A null element is allowed: the text is still returned but no
                            // sentence code is set.
                            if (element != null)
                            {
                                element.SetSentenceCode(@"Translator.Core.LanguageManagement.LastModifiedLanguages_GridTitle");
                            }
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.AllLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("ALL LANGUAGES");

                            if (element != null)
                            {
                                element.SetSentenceCode(@"Translator.Core.LanguageManagement.AllLanguages_GridTitle");
                            }
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.ActiveLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("ACTIVE LANGUAGES");

                            if (element != null)
                            {
                                element.SetSentenceCode(@"Translator.Core.LanguageManagement.ActiveLanguages_GridTitle");
                            }
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.InactiveLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("INACTIVE LANGUAGES");

                            if (element != null)
                            {
                                element.SetSentenceCode(@"Translator.Core.LanguageManagement.InactiveLanguages_GridTitle");
                            }
                        }
                    }
                    break;
                // Default and any undefined value share the same branch and produce no
                // placeholder.
                case LanguageManagementPerspectiveEnum.Default:
                default:
                    break;
            }
            // Null means no placeholder applies, and callers must handle that result.
            return placeholderValue;
        }

        /// <summary>
        /// Help text for the same perspective cases. Each of the four named perspectives returns an
        /// empty-string wrapper for "GridTitle", which is a non-null result, unlike Default or any
        /// other key, which return null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderValue = null;
            switch (((LanguageManagementPerspectiveEnum)Model.CurrentPerspective))
            {
                case LanguageManagementPerspectiveEnum.LastModifiedLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            // Returns a wrapper holding an empty string rather than null, so a
                            // caller can tell "placeholder present but empty" apart from "no
                            // placeholder".
                            placeholderValue = new StringValueWrapper("");
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.AllLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("");
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.ActiveLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("");
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.InactiveLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("");
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.Default:
                default:
                    break;
            }
            return placeholderValue;
        }

        /// <summary>
        /// Tooltip counterpart with the same result pattern as the help text: an empty-string
        /// wrapper for "GridTitle" in the four named perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderValue = null;
            switch (((LanguageManagementPerspectiveEnum)Model.CurrentPerspective))
            {
                case LanguageManagementPerspectiveEnum.LastModifiedLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("");
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.AllLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("");
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.ActiveLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("");
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.InactiveLanguages:
                    {
                        if (key == "GridTitle")
                        {
                            placeholderValue = new StringValueWrapper("");
                        }
                    }
                    break;
                case LanguageManagementPerspectiveEnum.Default:
                default:
                    break;
            }
            return placeholderValue;
        }

        
        /// <summary>
        /// Nulls the listed element fields so that the next InitializeElements call, through the
        /// Initialize methods' null checks, builds fresh elements. ViewData entries written earlier
        /// are not removed here.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Each assignment is independent, so the order of these lines has no effect.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
            _txtCode = null;
            _selState = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _lnkActivateBoxLink = null;
            _lnkDeactivateBoxLink = null;
            _lnkDeleteBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedLanguagesPerspectiveBoxLink = null;
            _lnkAllLanguagesPerspectiveBoxLink = null;
            // Clearing the perspective links lets their click triggers be rebuilt with the model's
            // current perspective and init action on the next build; otherwise the values captured
            // at first build would stay.
            _lnkActiveLanguagesPerspectiveBoxLink = null;
            _lnkInactiveLanguagesPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        #endregion
    }
}
