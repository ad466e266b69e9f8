/*
 * Lazily builds the hidden "Change paging style" link inside a grid row cell of the bulk-action
 * form and wires its click to post to the ChangePagingStyle action. The link is stored in a
 * controller field and linked to its parent cell field, so that cell must be initialized first.
 * After construction, the link gets sentence values when its caption is a format wrapper, then its
 * click trigger and service action configuration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // Repeat calls return at once, so the click trigger is never appended twice to the
            // same link.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One wrapper instance serves as help text, title and visible text.
                var wrCaption_324374117 = new StringValueWrapper("Change paging style");
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink(@"Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle") 
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate() { return false; } ),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                        HelpText = wrCaption_324374117,
                        Title = wrCaption_324374117,
                        Text = wrCaption_324374117,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; } ),
                    };
                    // Only a format wrapper carries placeholder values to expose to the client.
                    if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                    {
                        var list = new List<Object>();
                        var formatParms = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                        foreach (var parm in formatParms.Values)
                        {
                            // Values [5, no value] become [{PlaceholderId:"", Value:5},
                            // {PlaceholderId:"", Value:""}].
                            list.Add(new { PlaceholderId = "", Value = ((IValueWrapper)parm).HasValue ? parm.Value : "" });
                        }
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                    }
                    // Triggers are added to the link's existing OnClick collection.
                    var opnonclick_960376875 = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
                    {
                        // The click posts by Ajax to ChangePagingStyle and blocks the form while
                        // it runs.
                        opnonclick_960376875.Add(new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = @"LanguageManagementBulkAction",
                            ActionName = @"ChangePagingStyle",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                        });
                        // The base class receives the action key and this link once its trigger is
                        // in place.
                        base.GetServiceActionConfiguration(new [] { @"LanguageManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                    }
                }
            }
        }
    }
}
