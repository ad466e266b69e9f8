/*
 * Builds and resets the bottom-row controls of the bulk-action page for import/export
 * configurations: a Delete button that posts the grid selection over Ajax, a Close button that
 * calls a client-side script, and a Cancel link that returns to the previous page or to the
 * management index. Each of these three initializers creates its element only while the backing
 * field is null and attaches it under the bottom buttons div, so CleanElements, which nulls those
 * fields, has to run before they can be rebuilt. InitializeElements runs the base and main-form
 * setup first and then applies search, grid and visibility state taken from the model. The
 * placeholder methods choose title and grid-title texts by the current perspective, and only the
 * Delete perspective supplies values.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Caching;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;

    #endregion

    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
    {

        /// <summary>
        /// Creates the bottom Delete button once and wires its click to the server-side bulk delete
        /// action.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            // Lazy guard: repeated calls keep the first instance, so property changes made later
            // by other code are not overwritten; a rebuild needs CleanElements to null the field
            // first.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
                // One wrapper instance is shared by HelpText and Text, so both show the same
                // "Delete" caption.
                StringValueWrapper tempValueWrapper = new StringValueWrapper("Delete");
                // The IsVisible delegate re-reads Model.CurrentPerspective each time it is
                // evaluated, showing the button only in the Delete perspective; InitializeElements
                // later replaces it with a fixed value.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, ImpExpConfigManagementBulkActionPerspectiveEnum.Delete)),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = tempValueWrapper,
                    Text = tempValueWrapper,
                    OnClick = 
                    {
                        new MVCViewElementCallActionTrigger
                        {
                            // On click the trigger posts over Ajax to DeleteImpExpConfigs in this
                            // area and blocks the form while the request runs.
                            AreaName = AREA_NAME,
                            ControllerName = @"ImpExpConfigManagementBulkAction",
                            ActionName = "DeleteImpExpConfigs",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new []
                            {
                                new MVCViewArgument
                                {
                                    // The first argument carries the ids of all rows selected in
                                    // the result grid, with multi-selection on, so one click can
                                    // delete several configurations. The perspective and
                                    // initAction arguments below are turned into strings here, at
                                    // construction time, so later model changes do not reach an
                                    // already built trigger.
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new MVCViewSelectionArgumentValue
                                    {
                                        GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                        MultiSelection = true
                                    }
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
                                }
                            })
                        }
                    }
                };

                // Only when the caption is a format wrapper are its placeholder values exposed to
                // the client; for any other wrapper type no data-sentencevalues attribute is
                // written.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
                    {
                        // Each placeholder value becomes an entry with an empty Key; a wrapper
                        // without a value yields an empty string, so values "A" and an unset one
                        // give two entries with Value "A" and Value "".
                        sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    // The list is serialized in a form meant for an HTML attribute and stored as
                    // data-sentencevalues on the rendered button.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Hands the button to GetServiceActionConfiguration together with the key of the
                // action its trigger calls.
                GetServiceActionConfiguration(new[] { "ImpExpConfigManagementBulkAction.DeleteImpExpConfigs" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }

        /// <summary>
        /// Creates the bottom Close button once; its click stays on the client and makes no server
        /// call.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // Same lazy guard as the Delete button: the field stays set until CleanElements clears
            // it.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                StringValueWrapper tempValueWrapper = new StringValueWrapper("Close");
                // Visibility is evaluated lazily: the button shows when the model's popup flag is
                // true or when this controller runs as a support controller.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = tempValueWrapper,
                    Text = tempValueWrapper,
                    OnClick = 
                    {
                        new MVCViewElementJavascriptMethodCallTrigger
                        {
                            // Clicking calls the page script function CloseModalSupportView rather
                            // than posting to an action.
                            MethodName = @"CloseModalSupportView"
                        }
                    }
                };

                // Same sentence-value export as the Delete button, applied only when the caption
                // is a format wrapper.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the Cancel link once; it navigates away without submitting the grid selection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // OpenInNewWindow always evaluates to false, so navigation stays in the current
                // window.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Same placeholder export as the buttons; a plain caption adds no attribute.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The referer lambda reads Model.PreviousContextUrl only when the trigger runs;
                // the fallback redirect to ImpExpConfigManagement/Index is there for when the
                // referer cannot be used.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(
                    new MVCViewElementRedirectToRefererTrigger
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl,
                        FallBackAction = new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = @"ImpExpConfigManagement",
                            ActionName = "Index"
                        }
                    });

                // Registers the link under the key of its fallback target,
                // ImpExpConfigManagement.Index.
                GetServiceActionConfiguration(new[] { "ImpExpConfigManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }

        /// <summary>
        /// Order matters: base setup and the main form come first, because the steps after them
        /// write to element fields directly and fail with a null reference if those fields are
        /// still unset.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            // DisplayAdvancedParams is nullable; when it is null the search widget keeps its
            // existing ShowAdvancedSearch setting.
            bool? displayAdvancedParams = Model.DisplayAdvancedParams.Value;
            if (displayAdvancedParams != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is applied after the search widget so it runs against the fully built
            // form.
            this.SetGridState();
            // Both Delete buttons, top and bottom, get a fixed visibility computed from the
            // perspective at this moment, replacing the lazy delegate set at construction.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible 
                = new BooleanValueWrapper(Model.CurrentPerspective == ImpExpConfigManagementBulkActionPerspectiveEnum.Delete);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible
                = new BooleanValueWrapper(Model.CurrentPerspective == ImpExpConfigManagementBulkActionPerspectiveEnum.Delete);
            // The after-initialization hook runs last so overrides see every element with its
            // final state.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the perspective-specific caption for a placeholder key and, when an element is
        /// given, sets its sentence code to match.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // Any perspective without a case, Default included, falls through and leaves result
            // null, as does any key other than Title or GridTitle.
            switch (Model.CurrentPerspective)
            {
                case (ImpExpConfigManagementBulkActionPerspectiveEnum.Delete):
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"Delete ImpExpConfigs");
                        // The null-conditional call lets callers ask for the text without an
                        // element; the sentence code is then simply not set.
                        element?.SetSentenceCode("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.Delete_Title");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"IMPEXPCONFIGS THAT CAN BE DELETED");
                        element?.SetSentenceCode("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.Delete_GridTitle");
                    }
                    break;

                // Default has an explicit empty case, so it returns null just like an unlisted
                // perspective.
                case (ImpExpConfigManagementBulkActionPerspectiveEnum.Default):
                    break;
            }

            return result;
        }

        /// <summary>
        /// Mirrors the caption lookup for help text; Delete gives empty-string wrappers for Title
        /// and GridTitle, so a caller receives a non-null but blank value there and null everywhere
        /// else.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case (ImpExpConfigManagementBulkActionPerspectiveEnum.Delete):
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;

                case (ImpExpConfigManagementBulkActionPerspectiveEnum.Default):
                    break;
            }

            return result;
        }

        /// <summary>
        /// Same lookup for tooltips: blank wrappers for the two Delete keys, null for other keys
        /// and perspectives.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case (ImpExpConfigManagementBulkActionPerspectiveEnum.Delete):
                    if (key == "Title")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper(@"");
                    }
                    break;

                case (ImpExpConfigManagementBulkActionPerspectiveEnum.Default):
                    break;
            }

            return result;
        }

        /// <summary>
        /// Clears the cached element fields so the next round of lazy initializers builds fresh
        /// elements instead of reusing old instances.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Parents and children are cleared together; if a child kept its instance while its
            // parent was rebuilt, the lazy guard would leave its ParentElement pointing at the
            // discarded parent.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtObjectName = null;
            this._txtKeyOwner = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            // The three bottom controls built in this file are reset here, which is what lets
            // their initializers run again.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
    }
}
