/*
 * Builds, once per controller instance, the "Change paging style" link of the document result list
 * and wires its click to the DocumentManagement ChangePagingStyle action. The link keeps its place
 * in the element tree by pointing at the result-list grid as its parent. Its click posts the
 * current paging state and every search criterion, so the action gets the whole search context
 * back. The paging and search values are read from Model when the link is built, while the search
 * fields are read when the link is clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
        /// <summary>
        /// Used as the trigger's AreaName and returned by AreaName, so the link and the controller
        /// always name the same area.
        /// </summary>
        private const string AREA_NAME = "Documents";
        /// <summary>
        /// File id
        /// </summary>
        /// <summary>
        /// Property link the value returned by the control
        /// </summary>
        /// <summary>
        /// This holds the display text paired with the hidden classification value, and both are
        /// posted on the paging-style click.
        /// </summary>
        /// <summary>
        /// Description from file
        /// </summary>
        /// <summary>
        /// Name of file
        /// </summary>
        /// <summary>
        /// Is signed by user
        /// </summary>
        /// <summary>
        /// Name of user to find
        /// </summary>
        /// <summary>
        /// Name of owner to find
        /// </summary>
        /// <summary>
        /// Type of owner to find
        /// </summary>

        /// <summary>
        /// Result List
        /// </summary>

        /// <summary>
        /// Change paging style
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        #region info

        /// <summary>
        /// Returns the same constant the click trigger posts to.
        /// </summary>
        public override string AreaName => AREA_NAME;

        /// <summary>
        /// Must stay equal to the ControllerName literal in the click trigger, which does not read
        /// this property.
        /// </summary>
        public override string ControllerName => "DocumentManagement";
        #endregion info

        #region controllerMethods

        /// <summary>
        /// Definition of Element LinkChangePagingStyle of Parent GridRow of Container Cell1 of Parent MainTable from ResultList
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Builds the link only once: later calls do nothing, so the values taken from Model
            // stay as they were on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper serves as HelpText, Title and Text, so tooltip, title and label
                // always show the same string.
                var helpText = new StringValueWrapper("Change paging style");
                // The Id literal must match the key suffix. Visibility is a delegate that always
                // yields true, and the link never opens a new window.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Documents.DocumentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = helpText, Title = helpText, Text = helpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // This runs only when the link text is a format wrapper. That wrapper's values are
                // then also exposed to the client as a data attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // One anonymous token per format value. Each token's prefix is empty and its
                    // text is the value.
                    List<object> sentenceTokens = new List<object>();

                    // This cast cannot yield null, because the type test just before it succeeded.
                    var value = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Values are kept in order. For example, the values "a" and a missing one give
                    // [{prefix:"",text:"a"},{prefix:"",text:""}].
                    foreach (var sentenceValue in value.Values)
                    {
                        // A value with no content becomes an empty string, so the token count
                        // always equals the value count.
                        sentenceTokens.Add(new { prefix = string.Empty, text = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // The list is serialized with the HTML-attribute helper before it is stored
                    // under data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceTokens);
                }
                // The trigger posts by Ajax and blocks the form while the call runs. Model-based
                // arguments are turned into strings now, and they throw if
                // Model.SearchCriteria.Value is null. Form-element arguments use lambdas, so they
                // take their fields' values at click time. displayAdvancedParams is a script
                // expression testing whether #trAdvancedSearchParams is visible, marked
                // AvoidCommas and AvoidEncode instead of being sent as a fixed string.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                            {
                                AreaName = AREA_NAME,
                                ControllerName = "DocumentManagement",
                                ActionName = "ChangePagingStyle",
                                UseAjax = true,
                                BlockForm = true,
                                Method = HttpVerbs.Post,
                                Arguments = new MVCViewArgumentCollection( new[] {new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}
,new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}
,new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(() => _txtAllWords2SearchAdvanced)}
,new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}
,new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}
,new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}
,new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}
, new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true},AvoidEncode=true }
,new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}
,new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}
,new MVCViewArgument() { Name = "fileId", Value = new MVCViewFormElementArgumentValue(() => _txtFileId)}
,new MVCViewArgument() { Name = "docClassificationUI", Value = new MVCViewFormElementArgumentValue(() => _hdnDocClassificationUIHidden)}
,new MVCViewArgument() { Name = "docClassificationUIText", Value = new MVCViewFormElementArgumentValue(() => _txtDocClassificationUIText)}
,new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue(() => _txtDescription)}
,new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue(() => _txtName)}
,new MVCViewArgument() { Name = "isSigned", Value = new MVCViewFormElementArgumentValue(() => _rdbgIsSigned)}
,new MVCViewArgument() { Name = "userCode", Value = new MVCViewFormElementArgumentValue(() => _txtUserCode)}
,new MVCViewArgument() { Name = "ownerCode", Value = new MVCViewFormElementArgumentValue(() => _txtOwnerCode)}
,new MVCViewArgument() { Name = "ownerType", Value = new MVCViewFormElementArgumentValue(() => _txtOwnerType)}
}
)
                            }
                );
                // This is called after the click trigger is attached. It passes the link together
                // with the key "DocumentManagement.ChangePagingStyle", which matches the trigger's
                // controller and action names.
                GetServiceActionConfiguration(new[] { "DocumentManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        #endregion controllerMethods
    }
}
