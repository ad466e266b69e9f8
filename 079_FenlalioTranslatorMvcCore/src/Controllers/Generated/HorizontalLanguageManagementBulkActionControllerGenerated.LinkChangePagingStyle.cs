/*
 * Lazily builds a hidden "Change paging style" link inside a grid row cell of the main table and
 * wires it to post the ChangePagingStyle action. The backing field acts as a once-only cache: the
 * first call builds the element, attaches optional placeholder data, then registers its click
 * trigger and service configuration, and later calls do nothing. The parent cell is read from its
 * field as it stands at the time of this call.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Validation;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	using Translator.Mvc.Core.Models;
    
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated: TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
    {

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            #region header
			// Guarding on the field keeps repeated calls from creating a second element or adding
			// the click trigger twice.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
			{
				// One wrapper is shared by help text, title and visible text, so all three show
				// the same string.
				var helpMessage = new StringValueWrapper("Change paging style");

				#region Defining element
				// The visibility delegate always returns false, so the link stays hidden unless
				// IsVisible is replaced later.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return false; }),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = helpMessage,
					Title = helpMessage,
					Text = helpMessage,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; }),
				}; 

                // Only a format wrapper carries placeholder values to expose to the client as a
                // data attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper stringFormat)
                {
                    var sentenceValues = new List<object>();
                    foreach (var placeholder in stringFormat.Values)
                        sentenceValues.Add(new { Key = string.Empty, Value = placeholder.HasValue ? placeholder.Value : string.Empty });
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				#endregion

				#region Defining events

				// A click posts by AJAX to ChangePagingStyle in this controller's area and blocks
				// the form while the request runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME
					,ControllerName = "HorizontalLanguageManagementBulkAction"
					,ActionName = "ChangePagingStyle"
					,Method = System.Web.Mvc.HttpVerbs.Post
					,BlockForm = true
					,UseAjax = true
				});
	GetServiceActionConfiguration(new string[] { "HorizontalLanguageManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                #endregion
			}
			#endregion
		}
    }
}
