/*
 * Builds the "Tools" box in the bottom row of the application profile management page. It holds
 * two links: an export link that posts to ExportTemplates over Ajax, and an import link that opens
 * an upload popup whose callback goes to Import. The same part also runs page element
 * initialization, picks the per-perspective grid title texts, resets every cached element field,
 * and fills model defaults. Each element initializer builds its element only while the backing
 * field is null, so CleanElements must run first to get fresh instances. SetModelDefaultValues
 * only fills values that are still unset.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Security.Principal;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
    {
		#region ViewElementInitialization



        /// <summary>
        /// Creates the tools box element. This could be overridden by the child controller in order to dynamically create or edit current view elements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // The null check makes the method idempotent: once the box exists, later calls leave
            // it, and its two child links, unchanged.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                 // One wrapper is shared by HelpText and Title. Title is replaced further down,
                 // but HelpText keeps this instance.
                 var _boxBoxToolsTitle_titleStr = new StringValueWrapper("");



                // ParentElement takes the tools cell field as it stands at this moment. The string
                // key passed to the constructor matches the one used for the box's sentence code
                // naming pattern.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") { Controller = this, Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = _boxBoxToolsTitle_titleStr, Title = _boxBoxToolsTitle_titleStr };



                // The links are built before they are added below. Their initializers have their
                // own null guards, so links that already exist are reused, not recreated.
                this.InitializeOpt1ExportUsersBoxLinkElement();

                this.InitializeOpt2ImportUsersBoxLinkElement();


                // Assigning Title after construction replaces the shared empty wrapper for Title
                // only.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper(@"Tools");


                // The order of Add calls sets the order of links in the box: export first, then
                // import.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(this._lnkOpt1ExportUsersBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(this._lnkOpt2ImportUsersBoxLink);
           }
        }

        /// <summary>
        /// Creates the export template link element. This could be overridden by the child controller in order to dynamically create or edit current view elements.
        /// </summary>
        public virtual void InitializeOpt1ExportUsersBoxLinkElement()
        {
            // Runs the whole build, including adding the click trigger, only on the first call. A
            // second call would otherwise append a duplicate trigger to OnClick.
            if (this._lnkOpt1ExportUsersBoxLink == null)
            {
                
                // Help text, title and text get separate wrapper instances with the same words, so
                // changing one property's wrapper later does not touch the others.
                StringValueWrapper _lnkOpt1ExportUsersBoxLinkhelpTextStr = new StringValueWrapper("Export ApplicationProfiles Excel Template");
                StringValueWrapper _lnkOpt1ExportUsersBoxLinktitleStr = new StringValueWrapper("Export ApplicationProfiles Excel Template");
                StringValueWrapper _lnkOpt1ExportUsersBoxLinktextStr = new StringValueWrapper("Export ApplicationProfiles Excel Template");

                
                if (this._lnkOpt1ExportUsersBoxLink == null)
                {
                    // OpenInNewWindow is a delegate that always yields false, so the link never
                    // asks for a new window.
                    _lnkOpt1ExportUsersBoxLink = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.lnkOpt1ExportUsersBoxLink") { Controller = this, Id = @"lnkOpt1ExportUsersBoxLink", HelpText = _lnkOpt1ExportUsersBoxLinkhelpTextStr, Title = _lnkOpt1ExportUsersBoxLinktitleStr, Text = _lnkOpt1ExportUsersBoxLinktextStr, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                }

                

                

                
                // Only formatted text gets its arguments serialized. Each format value becomes an
                // object with an empty name and the wrapper's value, or an empty string when the
                // wrapper has no value. For example, values "A" and an unset one give
                // [{name:"",value:"A"},{name:"",value:""}].
                if (this._lnkOpt1ExportUsersBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> propsForInternization = new List<object>();
                    var format = this._lnkOpt1ExportUsersBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in format.Values)
                    {
                        propsForInternization.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }

                    // The JSON list is stored in the data-sentencevalues HTML attribute, using the
                    // helper's HTML-attribute serialization.
                    this._lnkOpt1ExportUsersBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(propsForInternization);
                }

                
                // OnClick is a collection, and Add appends to it, so any triggers already on the
                // link stay.
                var onclickTriggerC4FB5DFC9A88F2816A5308A75B338E0C = this._lnkOpt1ExportUsersBoxLink.OnClick;
                
                // Clicking posts to ExportTemplates on this controller within AREA_NAME. It goes
                // over Ajax and blocks the form while the request runs.
                onclickTriggerC4FB5DFC9A88F2816A5308A75B338E0C.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"ApplicationProfileManagement",
                    ActionName = @"ExportTemplates",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                });

                // The ViewData key equals the element Id, so the view can look the link up by that
                // name.
                this.ViewData["lnkOpt1ExportUsersBoxLink"] = this._lnkOpt1ExportUsersBoxLink;

#warning mandatory code! don't move or remove!
                // Passes the ExportTemplates action key together with the link. It runs last,
                // after the link's triggers and ViewData entry are in place.
                this.GetServiceActionConfiguration(new List<string> { @"ApplicationProfileManagement.ExportTemplates" }, this._lnkOpt1ExportUsersBoxLink);
            }
        }

        /// <summary>
        /// Creates the import link element. This could be overridden by the child controller in order to dynamically create or edit current view elements.
        /// </summary>
        public virtual void InitializeOpt2ImportUsersBoxLinkElement()
        {
            // Same single-build guard as the export link. It prevents a second popup trigger being
            // appended on repeated calls.
            if (this._lnkOpt2ImportUsersBoxLink == null)
            {
                
                StringValueWrapper _lnkOpt2ImportUsersBoxLinkhelpTextStr = new StringValueWrapper("Import ApplicationProfiles from Excel");
                StringValueWrapper _lnkOpt2ImportUsersBoxLinktitleStr = new StringValueWrapper("Import ApplicationProfiles from Excel");
                StringValueWrapper _lnkOpt2ImportUsersBoxLinktextStr = new StringValueWrapper("Import ApplicationProfiles from Excel");

                
                if (this._lnkOpt2ImportUsersBoxLink == null)
                {
                    // Built like the export link, with its own sentence key and Id, and
                    // OpenInNewWindow always false.
                    _lnkOpt2ImportUsersBoxLink = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.lnkOpt2ImportUsersBoxLink") { Controller = this, Id = @"lnkOpt2ImportUsersBoxLink", HelpText = _lnkOpt2ImportUsersBoxLinkhelpTextStr, Title = _lnkOpt2ImportUsersBoxLinktitleStr, Text = _lnkOpt2ImportUsersBoxLinktextStr, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                }

                

                

                
                // Serializes formatted text arguments into data-sentencevalues, using the same
                // rules as the export link.
                if (this._lnkOpt2ImportUsersBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> propsForInternization = new List<object>();
                    var format = this._lnkOpt2ImportUsersBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in format.Values)
                    {
                        propsForInternization.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }

                    this._lnkOpt2ImportUsersBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(propsForInternization);
                }

                
                // The popup opens SingleFileUploader of DocumentAlternateUpload in the Documents
                // area, not this controller. The window is 750 by 550, scrollable and resizable.
                var onclickTriggerE01C02AD4EA509E4BA8848CFEE0610C8 = this._lnkOpt2ImportUsersBoxLink.OnClick;
                onclickTriggerE01C02AD4EA509E4BA8848CFEE0610C8.Add(new MVCViewElementOpenPopupViewTrigger
                {
                    AreaName = @"Documents",
                    ControllerName = @"DocumentAlternateUpload",
                    ActionName = @"SingleFileUploader",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                   Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument {
                                   // The uploader gets a storageType argument of "Temp". The
                                   // callback URL is built from the model key, this area, this
                                   // controller and the Import action.
                                   Name = @"storageType"
                                   ,Value = new StringValueWrapper(@"Temp")
                               }
                            }
                        )
                    , CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, @"ApplicationProfileManagement", @"Import") });

                // Exposed in ViewData under the same name as its Id.
                this.ViewData["lnkOpt2ImportUsersBoxLink"] = this._lnkOpt2ImportUsersBoxLink;

#warning mandatory code! don't move or remove!
                // The action key given here belongs to the uploader action the popup opens, not to
                // Import.
                this.GetServiceActionConfiguration(new List<string> { @"DocumentAlternateUpload.SingleFileUploader" }, this._lnkOpt2ImportUsersBoxLink);
            }
        }

		/// <summary>
        /// Initializes all of the UI elements.
        /// </summary>
        public override void InitializeElements()
        {
			// The base initialization runs first, then this page's main form, so the fields read
			// below can be set by these calls.
			base.InitializeElements();

            this.InitializeMainFormElement();



			// DisplayAdvancedParams holds a nullable bool, and the widget is updated only when it
			// has a value. This line dereferences the search widget field, so that field must be
			// non-null by now.
			if(this.Model.DisplayAdvancedParams.Value.HasValue)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state, extra folders and the after-initialize hook run in this order, after all
            // elements exist.
            SetGridState();

            AddExtraFolders();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the text for a placeholder key under the current perspective, or null for any
        /// other key or perspective. When an element is given, it also sets that element's sentence
        /// code. For example, LastModified with "GridTitle" returns "LAST MODIFIED APPLICATION
        /// PROFILES" and sets the code ending in LastModified_GridTitle.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case ApplicationProfileManagementPerspectiveEnum.LastModified:
                {
                        if (key == @"GridTitle")
                        {
                            result = new StringValueWrapper(@"LAST MODIFIED APPLICATION PROFILES");
                            if (element != null)
                                element.SetSentenceCode("CommonLibrary.AppProfiles.ApplicationProfileManagement.LastModified_GridTitle");
                        }
                }
                    break;
                // The All perspective mirrors LastModified with its own text and sentence code.
                case ApplicationProfileManagementPerspectiveEnum.All:
                {
                        if (key == @"GridTitle")
                        {
                            result = new StringValueWrapper(@"ALL APPLICATION PROFILES");
                            if (element != null)
                                element.SetSentenceCode("CommonLibrary.AppProfiles.ApplicationProfileManagement.All_GridTitle");
                        }
                }
                    break;
            }

            return result;
        }
        /// <summary>
        /// For "GridTitle" in either perspective this returns an empty-text wrapper instead of
        /// null. Any other key returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case ApplicationProfileManagementPerspectiveEnum.LastModified:
                {
                        if (key == @"GridTitle")
                        {
                            result = new StringValueWrapper("");
                        }
                }
                    break;
                case ApplicationProfileManagementPerspectiveEnum.All:
                {
                        if (key == @"GridTitle")
                        {
                            result = new StringValueWrapper("");
                        }
                }
                    break;
            }

            return result;
        }
        /// <summary>
        /// Follows the same rules as the help text method: an empty-text wrapper for "GridTitle" in
        /// both perspectives, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case ApplicationProfileManagementPerspectiveEnum.LastModified:
                {
                        if (key == @"GridTitle")
                        {
                            result = new StringValueWrapper("");
                        }
                }
                    break;
                case ApplicationProfileManagementPerspectiveEnum.All:
                {
                        if (key == @"GridTitle")
                        {
                            result = new StringValueWrapper("");
                        }
                }
                    break;
            }

            return result;
        }
        /// <summary>
        /// Clears all of the element properties, so that when initializing elements only new instances will be created.
        /// </summary>
  		protected virtual void CleanElements()
        {
            // Because every initializer only builds when its field is null, clearing these fields
            // makes the next initialization create new instances. A field left off this list would
            // keep its old element.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtDescription = null;
            this._txtUserOwnerCode = null;
            this._txtBUOwnerCode = null;
            this._txtMainApplicationProfileName = null;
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
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._lnkCreateBoxLink = null;
            this._lnkDeleteApplicationUserProfileBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
            this._lnkOpt1ExportUsersBoxLink = null;
            this._lnkOpt2ImportUsersBoxLink = null;
		}
        #endregion


		#region DefaultModelValues



        /// <summary>
        /// Sets all of the default model values on controller initialization.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
			// Each default is applied only when the value is missing, so values already on the
			// model are kept.
			if (!this.Model.CustomSearchMode.HasValue)
			{
				this.Model.CustomSearchMode.Value = false;
			}

			if (!this.Model.CurrentPagingStyle.HasValue)
			{
				this.Model.CurrentPagingStyle.Value = 0;
			}

			if (!this.Model.SearchExecuted.HasValue)
			{
				this.Model.SearchExecuted.Value = false;
			}

			if (!this.Model.DisplayAdvancedParams.HasValue)
			{
				this.Model.DisplayAdvancedParams.Value = false;
			}

			if (!this.Model.StartIndex.HasValue)
			{
				// Paging starts at index 1 while PageNumber below starts at 0.
				this.Model.StartIndex.Value = 1;
			}

			if (!this.Model.EndIndex.HasValue)
			{
				// The end index comes from the DefaultGridPageSize app setting. For example, "20"
				// gives rows 1 to 20. Int32.Parse throws if the setting is missing or not a whole
				// number.
				this.Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!this.Model.PageNumber.HasValue)
			{
				this.Model.PageNumber.Value = 0;
			}
			// This dereferences SearchCriteria.Value, which InitializeModelAttributes assigns. The
			// default order comes from the perspective's enum name, for example "All".
			if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
        }

        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces the search criteria with a new instance, dropping any previous criteria
            // object.
            this.Model.SearchCriteria.Value = new ApplicationUserProfileSearchQueryParametersModel();

            // Both custom query trees get fresh roots, and InitializeChildNodes is called on each
            // right after creation, before anything else touches their children.
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        #endregion
    }
}
