/*
 * Builds the view elements of the bulk Activate, Deactivate and Delete page for horizontal
 * languages, and fills in model defaults for it. Each of the two element initializers creates its
 * element only while the backing field is null, places it under the bottom buttons div and
 * attaches click triggers. InitializeElements runs the base setup and the main form first, then
 * sets which of the six action buttons are visible for the current perspective. The three
 * placeholder methods pick title text, help text and tooltip by perspective and key. CleanElements
 * nulls every element field so the initializers will rebuild them, and SetModelDefaultValues fills
 * only values that are still unset.
 */
using Fenlalio.Translator.Mvc.Core.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.Services.Community.Contracts;

using AlneDex.Archive.Client;





namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated
    : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp" MVCViewElement.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // set the elements initialization order regardless of the value wrappers order 
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null) 
            {
                // One wrapper instance is shared by HelpText and Text below, so the tooltip and
                // the caption of the button always show the same "Close" value.
                StringValueWrapper helpTextValueWrapper =  new StringValueWrapper("Close"); 
                
                // Kept as the concrete MVCViewButton so the button settings can be assigned before
                // the element is stored in the field.
                MVCViewButton currentElement;
                HorizontalLanguageManagementBulkActionControllerGenerated controllerBase = this;
                // The constructor argument is the sentence code key for the button's text.
                currentElement = new MVCViewButton("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                currentElement.Controller = controllerBase;
                currentElement.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp";
                // The lambda reads Model and IsSupportController each time the wrapper invokes it,
                // not once here. The button shows when the view is displayed as a popup or when
                // the controller is a support controller. The double .Value unwraps the model
                // wrapper and then the nullable bool, so it throws if DisplayViewAsPopup holds no
                // value when it is read.
                currentElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(new Func<System.Nullable<bool>>( () => Model.DisplayViewAsPopup.Value.Value ||IsSupportController));
                // Takes whatever the parent field holds right now. If the bottom buttons div has
                // not been initialized yet, the button gets a null parent.
                currentElement.ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                currentElement.HelpText = helpTextValueWrapper;
                currentElement.Text = helpTextValueWrapper;
                // The field is assigned before the remaining setup. From here on the null check at
                // the top makes any later call a no-op until CleanElements clears the field.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = currentElement;
                
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty name, and a value with no content becomes an
                // empty string. For example, values "3" and an unset one serialize to
                // [{name:"",value:"3"},{name:"",value:""}] in the data-sentencevalues attribute.
                if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> valuesForSentence = new List<object>();
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in wrapper.Values)
                    {
                        // HasValue is checked first so that an unset value becomes an empty string
                        // and is never read.
                        valuesForSentence.Add(new {name=string.Empty, value=value.HasValue?value.Value:string.Empty});
                    }
                    
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                    
                }
                                
    
                             // The click adds only a client-side JavaScript call to
                             // CloseModalSupportView. No server action or redirect is attached to
                             // this button.
                             _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "CloseModalSupportView" });
              
            }
        }

        
        /// <summary>
        /// Initializes the "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack" MVCViewElement.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // set the elements initialization order regardless of the value wrappers order 
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null) 
            {
                // The back link is built the same way as the close button: one element per field,
                // created only while the field is null.
                HorizontalLanguageManagementBulkActionControllerGenerated controllerBase = this;
                MVCViewLink currentElement;
            
                currentElement = new MVCViewLink("Translator.Core.HorizontalLanguageManagementBulkAction.nullCancel");
                currentElement.Controller = controllerBase;
                currentElement.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack";
                // "LinkBack" is the CSS class the page's styles use for this link.
                currentElement.CssClass = "LinkBack";
                currentElement.ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                currentElement.Text = new StringValueWrapper("Cancel");
                // This delegate is also evaluated when the wrapper is read. It uses the same popup
                // flag that decides the close button's visibility.
                currentElement.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return this.Model.DisplayViewAsPopup.Value.Value; });
                // The field is set before the format-value check and the triggers, like the button
                // above.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = currentElement;
                
                // The same sentence-values serialization as for the close button. With the
                // StringValueWrapper assigned above, it runs only if that type is a
                // StringFormatValueWrapper.
                if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> valuesForSentence = new List<object>();
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in wrapper.Values)
                    {
                        valuesForSentence.Add(new {name=string.Empty, value=value.HasValue?value.Value:string.Empty});
                    }
                    
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForSentence);
                    
                }
                // The click redirects to the URL returned by Model.PreviousContextUrl when the
                // trigger runs. The trigger also carries a fallback that redirects to the Index
                // action of the HorizontalLanguageManagement controller in this controller's area.
                currentElement.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{Controller = controllerBase, Referer = () => Model.PreviousContextUrl, 
                                                                           FallBackAction = new MVCViewElementRedirectToActionTrigger{Controller = controllerBase, AreaName = AREA_NAME, ControllerName = "HorizontalLanguageManagement", ActionName = "Index"}
                                          });
                    
                                          // Passes the "HorizontalLanguageManagement.Index" action
                                          // key, which matches the fallback target, together with
                                          // the link element to the base configuration lookup.
                                          GetServiceActionConfiguration(new [] {"HorizontalLanguageManagement.Index"},currentElement);
                
            }
        }
  

        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base setup runs first and InitializeMainFormElement runs next. The lines below
            // dereference element fields directly, so those fields must already be populated by
            // this point or the assignments throw.
            base.InitializeElements();
            InitializeMainFormElement();    
            
            
            // The widget's advanced-search flag is overwritten only when the model holds an actual
            // value. Otherwise the widget keeps its own setting.
            if(Model.DisplayAdvancedParams.Value.HasValue)
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            
            // Runs after the form elements exist and before the visibility of the action buttons
            // is set.
            SetGridState();
            // Each perspective has a top and a bottom button, and each pair is visible only when
            // CurrentPerspective matches. For example, Delete shows only the two Delete buttons,
            // while Default shows none of the six. These are fixed BooleanValueWrappers computed
            // now, so a perspective change after this point does not affect them.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible =  new BooleanValueWrapper(Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible =  new BooleanValueWrapper(Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible =  new BooleanValueWrapper(Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible =  new BooleanValueWrapper(Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible =  new BooleanValueWrapper(Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible =  new BooleanValueWrapper(Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete);
            // Called last, so the hook sees every element fully configured, including the
            // visibility set above.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the Placeholder value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null for the Default perspective and for any key other than "Title" or
            // "GridTitle", so callers must handle a null result.
            IValueWrapper<string> wrapperValue = null;
            
            // The outer switch picks the perspective and the inner switch picks the key. The
            // string match on the key is ordinal and case-sensitive. For example, Deactivate with
            // "GridTitle" returns "HORIZONTALLANGUAGES AVAILABLE FOR DEACTIVATION" and sets
            // sentence code Deactivate_GridTitle.
            switch(Model.CurrentPerspective)
            {
                
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate:
                    // A key that matches neither case leaves wrapperValue null and falls through
                    // to the outer break.
                    switch(key)
                    {
                        
                    case "Title":
                        
                        wrapperValue = new StringValueWrapper("Activate HorizontalLanguages");
                        // The sentence code is applied only when an element is supplied. Passing
                        // null returns just the text wrapper.
                        if(element!=null)
                            element.SetSentenceCode("Translator.Core.HorizontalLanguageManagementBulkAction.Activate_Title");
                        break;
                        
                    case "GridTitle":
                        
                        wrapperValue = new StringValueWrapper("HORIZONTALLANGUAGES AVAILABLE FOR ACTIVATION");
                        if(element!=null)
                            element.SetSentenceCode("Translator.Core.HorizontalLanguageManagementBulkAction.Activate_GridTitle");
                        break;
  
                    }
                    break;
                
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate:
                    switch(key)
                    {
                        
                    case "Title":
                        
                        wrapperValue = new StringValueWrapper("Deactivate HorizontalLanguages");
                        if(element!=null)
                            element.SetSentenceCode("Translator.Core.HorizontalLanguageManagementBulkAction.Deactivate_Title");
                        break;
                        
                    case "GridTitle":
                        
                        wrapperValue = new StringValueWrapper("HORIZONTALLANGUAGES AVAILABLE FOR DEACTIVATION");
                        if(element!=null)
                            element.SetSentenceCode("Translator.Core.HorizontalLanguageManagementBulkAction.Deactivate_GridTitle");
                        break;
  
                    }
                    break;
                
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete:
                    switch(key)
                    {
                        
                    case "Title":
                        
                        wrapperValue = new StringValueWrapper("Delete HorizontalLanguages");
                        if(element!=null)
                            element.SetSentenceCode("Translator.Core.HorizontalLanguageManagementBulkAction.Delete_Title");
                        break;
                        
                    case "GridTitle":
                        
                        wrapperValue = new StringValueWrapper("HORIZONTALLANGUAGES THAT CAN BE DELETED");
                        if(element!=null)
                            element.SetSentenceCode("Translator.Core.HorizontalLanguageManagementBulkAction.Delete_GridTitle");
                        break;
  
                    }
                    break;
                
                
                // Default has no placeholder entries, so the method returns null for every key.
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            // The result is either a StringValueWrapper with the perspective's text or null. The
            // element, if passed, has already received its sentence code.
            return wrapperValue;
            
        }
        
        /// <summary>
        /// Initializes the Placeholder value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Follows the same perspective and key lookup as InitializePerspectivePlaceholderValue
            // but sets no sentence code. Default and unknown keys return null.
            IValueWrapper<string> wrapperValue = null;
            
            // In each of the three action perspectives, both Title and GridTitle get a wrapper
            // with no text.
            switch(Model.CurrentPerspective)
            {
                
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate:
                    switch(key)
                    {
                        
                    case "Title":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
                        
                    case "GridTitle":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
  
                    }
                    break;
                
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate:
                    switch(key)
                    {
                        
                    case "Title":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
                        
                    case "GridTitle":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
  
                    }
                    break;
                
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete:
                    switch(key)
                    {
                        
                    case "Title":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
                        
                    case "GridTitle":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
  
                    }
                    break;
                
                
                // Default has no help text entries, so the result stays null.
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return wrapperValue;
            
        }
        
        /// <summary>
        /// Resolves the tooltip for a placeholder key with the same perspective and key switch as
        /// the help text. Known keys in Activate, Deactivate and Delete get an empty-text wrapper.
        /// Default and unrecognized keys return null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> wrapperValue = null;
            
            // Matches the other placeholder methods case for case, so every key that yields a
            // value also yields a tooltip.
            switch(Model.CurrentPerspective)
            {
                
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate:
                    switch(key)
                    {
                        
                    case "Title":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
                        
                    case "GridTitle":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
  
                    }
                    break;
                
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate:
                    switch(key)
                    {
                        
                    case "Title":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
                        
                    case "GridTitle":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
  
                    }
                    break;
                
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete:
                    switch(key)
                    {
                        
                    case "Title":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
                        
                    case "GridTitle":
                        
                        wrapperValue = new StringValueWrapper("");
                        break;
  
                    }
                    break;
                
                
                // Default adds no tooltip entries, so the method returns null.
                case Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return wrapperValue;
            
        }
        
       
        
        #region Cleanup
        
        /// <summary>
        /// Cleanups the control element references.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field is cleared, including the search widget's inner controls. The
            // initializers test their field for null, so after this call the next initialization
            // builds new elements instead of reusing old ones.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            // The bottom row fields are cleared as well, so the close button and back link
            // initializers above will run fully again.
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
            
        }
        
        #endregion
        
 
        
        #region SetModelDefaultValues
        
        /// <summary>
        /// Sets the model default values needed for the view.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the model value is unset, so values already bound
            // from the request are kept.
            if(Model.CustomSearchMode.HasValue==false)
            {
            Model.CustomSearchMode.Value = false;
            }
            if(Model.CurrentPagingStyle.HasValue==false)
            {
            Model.CurrentPagingStyle.Value = 0;
            }
            if(Model.SearchExecuted.HasValue==false)
            {
            Model.SearchExecuted.Value = false;
            }
            if(Model.DisplayAdvancedParams.HasValue==false)
            {
            Model.DisplayAdvancedParams.Value = false;
            }
            // The grid window starts at index 1.
            if(Model.StartIndex.HasValue==false)
            {
            Model.StartIndex.Value = 1;
            }
            if(Model.EndIndex.HasValue==false)
            {
            // The end index is read from the "DefaultGridPageSize" app setting. int.Parse throws
            // if the setting is missing or not a number. For example, a setting of "20" with
            // nothing else set gives StartIndex 1, EndIndex 20 and PageNumber 0.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if(Model.PageNumber.HasValue==false)
            {
            // The page number starts at 0 while StartIndex starts at 1.
            Model.PageNumber.Value = 0;
            }
            // SearchCriteria.Value must already be non-null here, because only its OrderParam is
            // checked and defaulted.
            if(Model.SearchCriteria.Value.OrderParam.HasValue==false)
            {
            // When no sort order has been set, results are ordered by name ascending.
            Model.SearchCriteria.Value.OrderParam.Value = HorizontalLanguageIndexedSearchOrderParamDataContract.NameASC;
            }
        }
        
        #endregion
    }
}
