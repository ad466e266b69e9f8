/*
 * Builds the bottom-row controls of the bulk-action page (a delete button, a close-popup button
 * and a Cancel link), attaches their click behaviour, and sets the perspective-dependent text and
 * visibility while the page's elements are initialized. Each Initialize...Element method creates
 * its element only when the backing field is null. Its click triggers are added only in that case,
 * so repeated calls neither rebuild the element nor stack duplicate handlers. InitializeElements
 * runs the base and main-form setup, then fixes visibility from the current perspective.
 * CleanElements nulls every element field so the next initialization builds fresh instances.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated: AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel> 
    {


   /// <summary>
   /// Creates the bottom Delete button on first call and wires it to the bulk delete action. The
   /// button takes the bottom-buttons div field as its parent at construction time, so that div
   /// field should already be assigned or the parent link stays null.
   /// </summary>
   public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteApplicationUserProfileElement()
   {
   // Everything down to the end of this if block runs only when the field is empty. This includes
   // the click trigger and service configuration, so a second call returns without touching the
   // existing button.
   if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile == null
   ) { _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile = new MVCViewButton ("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeleteApplicationUserProfile"){Controller=this, Id="tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeleteApplicationUserProfile", CssClass="btn btn-secondary btn-sm", IsVisible=new DelegateValueWrapper<bool?>(()=> Equals(Model.CurrentPerspective, ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile)), ParentElement=_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText=new StringValueWrapper("Delete"), Text=new StringValueWrapper("Delete")};
   // When the button text is a format wrapper, its argument values are serialized into a
   // data-sentencevalues HTML attribute. Each value becomes a Key/Text pair with an empty key, and
   // a missing value becomes an empty string. For example, values ["5", none] give
   // [{Key:"",Text:"5"},{Key:"",Text:""}].
   if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sentence = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile.Text as StringFormatValueWrapper);
                foreach (var item in sentence.Values)
                {
                    values.Add(new { Key = string.Empty, Text = item.HasValue ? item.Value : (string.Empty) });
                }

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
   // On click, sends an AJAX GET to DeleteApplicationUserProfileApplicationUserProfiles with the
   // form blocked. It passes the multi-selection of the result grid plus the perspective and init
   // action. Those two are turned into strings now, at initialization, so a later change to the
   // model is not reflected in this request.
   _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName=AREA_NAME, ControllerName="ApplicationProfileManagementBulkAction", ActionName="DeleteApplicationUserProfileApplicationUserProfiles", UseAjax=true, BlockForm=true, Method=System.Web.Mvc.HttpVerbs.Get, Arguments=new MVCViewArgumentCollection( new []{new MVCViewArgument(){Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue(){GridId=GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection=true}}, new MVCViewArgument(){Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument(){Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString())}})});
   // Hands the button to the service-action configuration under the name of the action its click
   // calls.
   GetServiceActionConfiguration(new []{"ApplicationProfileManagementBulkAction.DeleteApplicationUserProfileApplicationUserProfiles"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile);
   }
   }

   /// <summary>
   /// Creates the Close button on first call. It is visible while the view is shown as a popup or
   /// the controller acts as a support controller. Clicking it runs the client-side
   /// CloseModalSupportView method instead of a server action, so no service-action configuration
   /// is attached.
   /// </summary>
   public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
   {
   if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null
   ) { _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton ("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"){Controller=this, Id="tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", IsVisible=new DelegateValueWrapper<bool?>(()=> Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement=_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText=new StringValueWrapper("Close"), Text=new StringValueWrapper("Close")};
   // Same sentence-values serialization as for the Delete button: format arguments become Key/Text
   // pairs with empty keys and empty strings for missing values.
   if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sentence = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper);
                foreach (var item in sentence.Values)
                {
                    values.Add(new { Key = string.Empty, Text = item.HasValue ? item.Value : (string.Empty) });
                }

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
   _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="CloseModalSupportView"});
   }
   }

   /// <summary>
   /// Creates the Cancel link on first call. The link never opens in a new window, because its
   /// delegate always yields false.
   /// </summary>
   public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
   {
   if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null
   ) { _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.nullCancel"){Controller=this, Id="tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass="LinkBack", ParentElement=_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, Text=new StringValueWrapper("Cancel"), OpenInNewWindow=new DelegateValueWrapper<bool>(()=> false)};
   // Same sentence-values serialization as the other bottom elements, applied to the link text.
   if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sentence = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper);
                foreach (var item in sentence.Values)
                {
                    values.Add(new { Key = string.Empty, Text = item.HasValue ? item.Value : (string.Empty) });
                }

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
   // The referer is a lambda, so PreviousContextUrl is read when the click is handled, not when
   // the link is built. When no referer is available, the link falls back to redirecting to
   // ApplicationProfileManagement Index in this area.
   _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){Controller=this, Referer=()=> Model.PreviousContextUrl, FallBackAction=new MVCViewElementRedirectToActionTrigger(){Controller=this, AreaName=AREA_NAME, ControllerName="ApplicationProfileManagement", ActionName="Index"}});
   // Registers the link under the action of its fallback redirect,
   // ApplicationProfileManagement.Index.
   GetServiceActionConfiguration(new []{"ApplicationProfileManagement.Index"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
   }
   }


  /// <summary>
  /// Initializes the page in a fixed order: base elements, main form, the advanced-search flag,
  /// grid state, perspective-based visibility, and finally the after-initialization hook.
  /// </summary>
  public override void InitializeElements()
   {
   base.InitializeElements();
   InitializeMainFormElement();
   // The advanced-search flag is copied only when the model carries a value. Otherwise the search
   // widget keeps whatever ShowAdvancedSearch it already has.
   if(Model.DisplayAdvancedParams.Value != null)
   {
   this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
   }
   SetGridState();
   // Replaces the Delete button's delegate visibility with a fixed wrapper computed now. From here
   // on the button's visibility no longer follows later perspective changes. The field is
   // dereferenced directly, so it must be non-null at this point.
   _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective== ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile);
   // The top perspective-folder Delete button gets the same fixed rule, shown only in the
   // DeleteApplicationUserProfile perspective. This field also must be non-null here.
   _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile);
   // Runs the hook only after all visibility and grid state are set, so code in the hook sees the
   // final element setup.
   OnAfterInitializeElements();
   }

        /// <summary>
        /// Maps a placeholder key to display text for the current perspective. In
        /// DeleteApplicationUserProfile, "Title" and "GridTitle" return fixed English text; for
        /// example, "GridTitle" yields "APPLICATION PROFILES". Any other key, and the Default
        /// perspective, return null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("APPLICATION PROFILES THAT CAN BE DELETED");
                        // The null-conditional call lets callers pass no element. In that case the
                        // text is still returned, but no sentence code is set.
                        element?.SetSentenceCode("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.DeleteApplicationUserProfile_Title");
                    }

                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("APPLICATION PROFILES");
                        // Links the grid title element to its sentence code, the same way the page
                        // title is linked just above.
                        element?.SetSentenceCode("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.DeleteApplicationUserProfile_GridTitle");
                    }

                    break;
                case ApplicationProfileManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return value;
        }
        /// <summary>
        /// Gives help text for the same keys. In DeleteApplicationUserProfile, both "Title" and
        /// "GridTitle" return an empty-string wrapper instead of null. Other keys and the Default
        /// perspective return null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }

                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    break;
                case ApplicationProfileManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return value;
        }
        /// <summary>
        /// Gives tooltips by the same rule as the help text: empty-string wrappers for "Title" and
        /// "GridTitle" in DeleteApplicationUserProfile, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }

                    if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }

                    break;
                case ApplicationProfileManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return value;
        }

        /// <summary>
        /// Nulls the field of every page element, from the form down through the search widget, its
        /// text boxes, the grid-area elements and the bottom buttons. Because the Initialize
        /// methods build an element only when its field is null, calling this first makes the next
        /// initialization create all elements anew, with new click triggers.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeleteApplicationUserProfile = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCell = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenTitleAndSearchWidgetRowTdBetweenTitleAndSearchWidgetCellDivAdminModeDiv = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            // The search widget is cleared as well, so the advanced-search flag set in
            // InitializeElements must be applied again after it is rebuilt.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtDescription = null;
            _txtUserOwnerCode = null;
            _txtBUOwnerCode = null;
            _txtMainApplicationProfileName = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            // The bottom-buttons div is cleared together with its three children. This keeps them
            // from being rebuilt with a parent reference to the old div.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeleteApplicationUserProfile = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
	    #region AppProfiles_ApplicationProfileManagementBulkAction_InitializeElements

   #endregion
    }
}
