/*
 * Builds two link elements for the language management result grid: a per-row link that opens the
 * language display page for one result, and a single link whose click posts an Ajax call to change
 * the paging style. Both methods follow the same steps. They create an MVCViewLink with a fixed id
 * and use one string wrapper for its help text, title and text. When that text is a format
 * wrapper, they copy its values into a data-sentencevalues attribute. They then attach the
 * navigation or click action and pass the element to GetServiceActionConfiguration with the
 * matching action name. The row link is built new on every call and returned, while the paging
 * link is stored in a field and built only once.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.SessionState;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Messages;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Services.Contracts;
#pragma warning disable 1591
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementModel>
    {
        
        /// <summary>
        /// Builds the detail link for one result row under the given column element. Nothing is
        /// cached: each call returns a new element that the caller must place, and the link's
        /// target is fixed from item and Model at the moment of the call.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement displayColColumn, Fenlalio.Translator.Mvc.Core.Models.LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single wrapper instance is assigned to HelpText, Title and Text, so all three show
            // the same "Detail" string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _StringValue_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
            // Every row's link gets this same element name; only the Id below differs by row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink@");
            elem.Controller = this;
            // The row index is appended to keep DOM ids unique per row; for example,
            // rowIdxResultList 3 gives an id ending in "_lnkDisplayColLink_3".
            elem.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink_{0}", rowIdxResultList);
            elem.ParentElement = displayColColumn;
            elem.HelpText = _StringValue_1;
            elem.Title = _StringValue_1;
            elem.Text = _StringValue_1;
            // The delegate always returns false, so the link opens in the current window.
            elem.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
            // This block runs only when Text is a StringFormatValueWrapper; its format values are
            // then exposed to the page as a serialized attribute.
            if ((elem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> tempPlaceholder_3 = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fmtStr = (elem.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in fmtStr.Values)
                {
                    // A value without HasValue becomes an empty string rather than being skipped,
                    // so the list keeps one entry per format value, in the same order.
                    tempPlaceholder_3.Add(new
                    {
                        Type = string.Empty,
                        Value = (val.HasValue ? val.Value : string.Empty)
                    });
                }
                // The list is serialized with SerializeToHtmlAttribute and stored under
                // data-sentencevalues on this row's link.
                elem.Attributes["data-sentencevalues"] = tempPlaceholder_3.SerializeToHtmlAttribute();
            }
            // The URL targets LanguageDisplay/Index in the Core area and is computed once, at
            // build time. It carries the row's id plus the current page name and URL as prevCtxLbl
            // and prevCtxUrl.
            elem.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, "Core", "LanguageDisplay", "Index", new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // item.Value is dereferenced here, so a node whose Value is null makes
                            // this method throw before the link is returned.
                            Name = "id",
                            Value = item.Value.Id
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        }}), false));
            // Check for permissions with current loaded services...
            GetServiceActionConfiguration(new string[] {
                        "LanguageDisplay.Index"}, elem);
            // The element is returned without being stored in any field.
            return elem;
        }
        
        #region Elements Initialization
        
        /// <summary>
        /// Builds the grid's "Change paging style" link on the first call and stores it in a field;
        /// later calls find the field set and do nothing. Its parent is the result grid field, so
        /// that grid element should be initialized first, or the parent stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // This null check is the only guard against building the link twice.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _StringValue_2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                elem.Controller = this;
                elem.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                // The delegate always returns true, so the link is always shown.
                elem.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => true);
                elem.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                elem.HelpText = _StringValue_2;
                elem.Title = _StringValue_2;
                elem.Text = _StringValue_2;
                elem.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                // The field is set before the format check and the trigger setup, so the code
                // below can use either the field or elem, since both refer to the same object.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = elem;
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tempPlaceholder_4 = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fmtStr = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // As in the row link, a value without HasValue is recorded as an empty string.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in fmtStr.Values)
                    {
                        tempPlaceholder_4.Add(new
                        {
                            Type = string.Empty,
                            Value = (val.HasValue ? val.Value : string.Empty)
                        });
                    }
                    // The serialized list is stored in data-sentencevalues on the cached link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = tempPlaceholder_4.SerializeToHtmlAttribute();
                }
                // Clicking sends an Ajax POST to LanguageManagement.ChangePagingStyle in the Core
                // area and blocks the form while it runs. Arguments built from StringValueWrapper
                // take a ToString snapshot of Model when this method runs. Because the element is
                // cached, those values stay as they were at the first build. The form element
                // arguments wrap their field in a lambda, so which element is read is looked up
                // only when the argument is resolved.
                elem.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                            AreaName = "Core",
                            ControllerName = "LanguageManagement",
                            ActionName = "ChangePagingStyle",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // Every ToString here runs at build time, so a null
                                        // perspective, init action or paging style, or a missing
                                        // Model.SearchCriteria.Value, makes the build throw. The
                                        // displayAdvancedParams argument is a literal jQuery
                                        // expression, sent unencoded and without comma handling,
                                        // that reports whether the #trAdvancedSearchParams row is
                                        // visible in the browser.
                                        Name = "perspective",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "initAction",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "allWords2Search",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () => _txtAllWords2SearchAdvanced
                                        }
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "pageNumber",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "startIndex",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "endIndex",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "currentPagingStyle",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "displayAdvancedParams",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            AvoidCommas = true
                                        },
                                        AvoidEncode = true
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "orderParam",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "searchExecuted",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "name",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () => _txtName
                                        }
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "code",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () => _txtCode
                                        }
                                    },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "state",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            Element = () => _selState
                                        }
                                    }})});
                // The permission check runs last, after the trigger is attached, and is given the
                // ChangePagingStyle action name together with the finished element.
                GetServiceActionConfiguration(new string[] {
                            "LanguageManagement.ChangePagingStyle"}, elem);
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
