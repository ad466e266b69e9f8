/*
 * Lazily builds a "Change paging style" link inside a grid-row cell of the document bulk-action
 * form, stores it in a shared backing field, and attaches a click trigger that posts to the
 * ChangePagingStyle action. Later calls reuse the stored link, but every call still applies the
 * service action configuration.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CertificateValidator.Client;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
    {
		#region Elements
        /// <summary>
        /// Child element in tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1.
        /// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
			// The link is only built while the field is null, so repeated calls never create a
			// second link or add another click trigger.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
				// A single wrapper is shared as help text, title and text, so all three always
				// show the same string.
				var anonymous_lnkLinkChangePagingStyleText = new StringValueWrapper("Change paging style");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Documents.DocumentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (false); }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = anonymous_lnkLinkChangePagingStyleText,
                    Title = anonymous_lnkLinkChangePagingStyleText,
                    Text = anonymous_lnkLinkChangePagingStyleText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return (false); })
                };
	            // Runs only when Text is a format wrapper. Each format value becomes an entry with
	            // an empty attribute name, and a missing value becomes an empty string. For
	            // example, values "a" and a missing one give two entries: "a" and "".
	            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
	            {
	                List<object> _tempAttributesValuesList = new List<object>();
                    var anonymousFormat_lnkLinkChangePagingStyleText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var anonymousValue_lnkLinkChangePagingStyleText in anonymousFormat_lnkLinkChangePagingStyleText.Values)
                    {
                        _tempAttributesValuesList.Add(new {AttributeName = "", AttributeValue = anonymousValue_lnkLinkChangePagingStyleText.HasValue ? anonymousValue_lnkLinkChangePagingStyleText.Value : (string)(object)string.Empty});
                    }  
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = _tempAttributesValuesList.SerializeToHtmlAttribute();
                }
				// The click makes an AJAX POST to
				// Documents/DocumentManagementBulkAction/ChangePagingStyle and blocks the form
				// while the request runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = @"Documents",
					ControllerName = @"DocumentManagementBulkAction",
					ActionName = @"ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
				});
            }
            // Sits outside the null check, so it runs on every call, even when the link already
            // exists.
            GetServiceActionConfiguration(new List<string>() { "DocumentManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
        }
		#endregion
    }
}
