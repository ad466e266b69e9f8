/*
 * Builds two links for the file extension search result grid. The per-row detail link points at
 * the FileExtensionDisplay Index action, passing the row's id plus the current page name and URL
 * as the previous context. The change-paging-style link posts the current search state and search
 * form values back to ChangePagingStyle. The detail link is created anew and returned on every
 * call, while the paging link is built once and cached in its field. Each link gets its texts, an
 * optional data-sentencevalues attribute and a GetServiceActionConfiguration call for its action
 * key before it is used.
 */
#region Using Diretives (12)

using AlneDex.CertificateValidator.Client;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <version>2.15.1.30-cl</version>
    /// <revision>0</revision>
    /// <standard>UIModelTemplate_C#_CL-v5.0</standard>
    /// <date>05.05.2017</date>
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>    
    {
        /// <summary>
        /// Holds the same "Documents" value that AreaName returns, and the URL and trigger below
        /// use this constant, so both must be changed together.
        /// </summary>
        private const string AREA_NAME = "Documents"; 
        
        /// <summary>
        /// Backing field for Name of elements
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        /// <summary>
        /// Backing field for Name of elements
        /// </summary>
        protected MVCViewTextBox _txtName;
        
        /// <summary>
        /// Backing field for Name of elements
        /// </summary>
        protected MVCViewTextBox _txtExtension;
        
        /// <summary>
        /// Backing field for Name of elements
        /// </summary>
        protected MVCViewTextBox _txtIcon;
        
        /// <summary>
        /// Backing field for Name of elements
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRestricted;
        
        /// <summary>
        /// Backing field for Name of elements
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        /// <summary>
        /// Backing field for Name of elements
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        /// <summary>
        /// AreaName of generated Controller 
        /// </summary>
        public override string AreaName { get { return "Documents"; } }

        /// <summary>
        /// ControllerName of generated Controller 
        /// </summary>
        public override string ControllerName { get { return "FileExtensionManagement"; } }

        /// <summary>
        /// <para>Initializes MainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement</para>
        /// </summary>
        ///<param name="item"><para>model of item</para></param>
        ///<param name="rowIdxResultList"><para>row position</para></param>
        ///<param name="detailColColumn"><para>detailColColumn</para></param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, FileExtensionSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The Id appends the row index, so row 3 gets "..._lnkDetailColLink_3". Ids are unique
            // across rows, but two calls for the same row produce the same Id.
            MVCViewLink detailLnk = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            { 
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
				HelpText = new StringValueWrapper("Detail"), 
				Title = new StringValueWrapper("Detail"), 
				Text = new StringValueWrapper("Detail"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // The flag is a delegate, so it is read each time the wrapper is evaluated;
                    // here that always yields false.
                    return false;
                })
            };

            // The sentence-value block only runs when Text is a StringFormatValueWrapper; with any
            // other wrapper no attribute is added.
            var sentenceLink = detailLnk.Text as StringFormatValueWrapper;
            if(sentenceLink is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sentenceValues = sentenceLink as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceValues.Values)
                { 
                    // The name is always empty, and a missing value becomes an empty string. For
                    // example, values "a" and an unset one give
                    // [{name:"",value:"a"},{name:"",value:""}].
                    values.Add(new { name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                } 

                // The list is serialized for safe use inside an HTML attribute, so client script
                // can read the sentence values from the rendered link.
                detailLnk.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The id comes from item.Value.Id, so item.Value must be non-null. The back-context
            // label and URL come from Model at the time the row is initialized.
            detailLnk.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "FileExtensionDisplay", "Index", 
                new MVCViewArgumentCollection
                (new[]
                {
                    new MVCViewArgument { Name = "id", Value = item.Value.Id },
                    new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                    new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }
                })));

            // The link and its action key "FileExtensionDisplay.Index" are passed to
            // GetServiceActionConfiguration, which runs after Href is set.
            GetServiceActionConfiguration(new[] { "FileExtensionDisplay.Index" }, detailLnk);
            // The link is not stored in a field; the caller owns it and must attach it to the
            // detail column.
            return detailLnk;
        }

        /// <summary>
        /// <para>Initializes MainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement</para>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // This null check makes later calls do nothing. Because the Model values below are
            // turned into strings at build time, changes to Model after the first call do not
            // reach this link's arguments.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // The parent is read from the grid field at this moment, so the grid must be
                // initialized first or ParentElement ends up null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = new StringValueWrapper("Change paging style"), 
                    Title = new StringValueWrapper("Change paging style"), 
                    Text = new StringValueWrapper("Change paging style"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };

                // The sentence-value handling is the same as in the detail link and only applies
                // when Text is a StringFormatValueWrapper.
                var sentenceLink = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                if(sentenceLink is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sentenceValues = sentenceLink as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceValues.Values)
                    { 
                        values.Add(new { name = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    } 

                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The request is sent as an Ajax POST with BlockForm set. The perspective, init
                // action, page numbers, indices, paging style, order and search flag are fixed
                // strings captured now. Model.SearchCriteria.Value must be non-null, or building
                // the orderParam argument fails. The form-element arguments hold lambdas, so the
                // text boxes and radio group fields are read when the argument is evaluated, not
                // here. displayAdvancedParams is a jQuery expression evaluated in the browser,
                // emitted without commas or encoding so it stays valid script.
                var changePagingStyleTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "FileExtensionManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
                        new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                        new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                        new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                        new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                        new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                        new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                        new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } },
                        new MVCViewArgument { Name = "extension", Value = new MVCViewFormElementArgumentValue { Element = () => _txtExtension } },
                        new MVCViewArgument { Name = "icon", Value = new MVCViewFormElementArgumentValue { Element = () => _txtIcon } },
                        new MVCViewArgument { Name = "restricted", Value = new MVCViewFormElementArgumentValue { Element = () => _rdbgRestricted } }
                    })
                };

                // The trigger is added to OnClick only once, because this code runs only on the
                // first call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(changePagingStyleTrigger);

                // The configuration for "FileExtensionManagement.ChangePagingStyle" is applied
                // only after the click trigger has been attached.
                GetServiceActionConfiguration(new[] { "FileExtensionManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
