using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
    {
        #region Elements Initialization

        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                var valueWrapper0 = new StringValueWrapper(@"Last Modified");
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = valueWrapper0,
                    Title = valueWrapper0,
                    Text = valueWrapper0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                    {
                        return false;
                    })
                };
                var sentenceValues = new List<dynamic>();
                if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    sentenceValues = new List<dynamic>();
                    var strFormatValWrap = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var val in strFormatValWrap.Values)
                    sentenceValues.Add(new { parameterCode = string.Empty, parameterValue = val.HasValue ? val.Value : string.Empty });
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                var valTriggers0 = _lnkLastModifiedPerspectiveBoxLink.OnClick;
                {
                    var trigger0 = new MVCViewElementCallActionTrigger();
                    {
                        trigger0.AreaName = AREA_NAME;
                        trigger0.ControllerName = "FileExtensionManagement";
                        trigger0.ActionName = "Folder";
                        trigger0.UseAjax = true;
                        trigger0.BlockForm = true;
                        trigger0.Method = HttpVerbs.Post;
                        trigger0.Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name="perspective", Value = new StringValueWrapper((Model.CurrentPerspective).ToString()) },
                                new MVCViewArgument() { Name="initAction", Value = new StringValueWrapper((Model.InitAction).ToString()) },
                                new MVCViewArgument() { Name="folderName", Value = new StringValueWrapper(@"LastModified")} });
                    }
                    valTriggers0.Add(trigger0);
                }
                ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
                GetServiceActionConfiguration(new List<string>() { "FileExtensionManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
            }
        }

        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                var valueWrapper0 = new StringValueWrapper(@"All");
                _lnkAllPerspectiveBoxLink = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = valueWrapper0,
                    Title = valueWrapper0,
                    Text = valueWrapper0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                    {
                        return false;
                    })
                };
                var sentenceValues = new List<dynamic>();
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    sentenceValues = new List<dynamic>();
                    var strFormatValWrap = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var val in strFormatValWrap.Values)
                    sentenceValues.Add(new { parameterCode = string.Empty, parameterValue = val.HasValue ? val.Value : string.Empty });
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                var valTriggers0 = _lnkAllPerspectiveBoxLink.OnClick;
                {
                    var trigger0 = new MVCViewElementCallActionTrigger();
                    {
                        trigger0.AreaName = AREA_NAME;
                        trigger0.ControllerName = "FileExtensionManagement";
                        trigger0.ActionName = "Folder";
                        trigger0.UseAjax = true;
                        trigger0.BlockForm = true;
                        trigger0.Method = HttpVerbs.Post;
                        trigger0.Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name="perspective", Value = new StringValueWrapper((Model.CurrentPerspective).ToString()) },
                                new MVCViewArgument() { Name="initAction", Value = new StringValueWrapper((Model.InitAction).ToString()) },
                                new MVCViewArgument() { Name="folderName", Value = new StringValueWrapper(@"All")} });
                    }
                    valTriggers0.Add(trigger0);
                }
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                GetServiceActionConfiguration(new List<string>() { "FileExtensionManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var valueWrapper0 = new StringValueWrapper(@"");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = valueWrapper0,
                    Title = valueWrapper0
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper(@"Tools");
            }
        }

        #endregion
        #region Elements Initializer

        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DisplayAdvancedParams).Value.HasValue)
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DisplayAdvancedParams).Value.Value;

            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
                case FileExtensionManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        ret = new StringValueWrapper(@"LAST MODIFIED FILE RESTRICTIONS");
                        if (element != null)
                            element.SetSentenceCode("CommonLibrary.Documents.FileExtensionManagement.LastModified_GridTitle");

                    }
                    break;
                case FileExtensionManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        ret = new StringValueWrapper(@"ALL FILE RESTRICTIONS");
                        if (element != null)
                            element.SetSentenceCode("CommonLibrary.Documents.FileExtensionManagement.All_GridTitle");

                    }
                    break;
                default:
                    break;
            }
            return ret;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
                case FileExtensionManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        ret = new StringValueWrapper(@"");

                    }
                    break;
                case FileExtensionManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        ret = new StringValueWrapper(@"");

                    }
                    break;

                default:
                    break;
            }
            return ret;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> ret = null;
            switch (Model.CurrentPerspective)
            {
                case FileExtensionManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle")
                    {
                        ret = new StringValueWrapper(@"");

                    }
                    break;
                case FileExtensionManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        ret = new StringValueWrapper(@"");

                    }
                    break;
                default:
                    break;
            }
            return ret;
        }

        protected virtual void CleanElements()
        {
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
            _txtExtension = null;
            _txtIcon = null;
            _rdbgRestricted = null;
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
            _lnkCreateFileExtensionBoxLink = null;
            _lnkDeleteBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedPerspectiveBoxLink = null;
            _lnkAllPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        /// <summary>
        /// Use this method to set the default values if Model info is missing
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CustomSearchMode).HasValue)
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CustomSearchMode).Value = false;
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentPagingStyle).HasValue)
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.CurrentPagingStyle).Value = 0;
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchExecuted).HasValue)
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchExecuted).Value = false;
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DisplayAdvancedParams).HasValue)
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.DisplayAdvancedParams).Value = false;
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.StartIndex).HasValue)
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.StartIndex).Value = 1;
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.EndIndex).HasValue)
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.EndIndex).Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PageNumber).HasValue)
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.PageNumber).Value = 0;
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.OrderParam).HasValue)
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value.OrderParam).Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
        }
        #endregion
    }
}
