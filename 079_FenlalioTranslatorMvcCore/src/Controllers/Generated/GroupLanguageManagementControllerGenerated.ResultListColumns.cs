/*
 * Builds the view elements for one row of the result list grid: two spans that show a search
 * result's code and group type, and two links that export or edit that row's sentence group. Each
 * method gets the grid column element as parent and the row index, which is appended to a fixed id
 * prefix so every row's element gets its own id. The spans bind their text to the row's model
 * values and, when a value is enabled, tag that value with a node identifier named like the span.
 * The links attach a click trigger whose arguments mix controller model state with the row's
 * sentence group id, then apply the matching service action configuration.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts.Core;

    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
    {
        /// <summary>
        /// Creates the Code cell span with no text key, so its text comes only from the row's Code
        /// value. For row index 3 the id ends in "_spnMatchingResultCode_3". ValueNode is a lambda,
        /// so item.Value.Code is read each time it is invoked, not when the span is built.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(MVCViewElement codeColColumn, SentenceGroupIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var a = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Code,
                ParentElement = codeColColumn,
            };
            // Text is the row's Code wrapper only when the row and its Code both have a value;
            // otherwise it is null and the span shows nothing.
            a.Text = (IValueWrapper<string>)((item.HasValue && item.Value.Code.HasValue) ? item.Value.Code : null);
            // A StringFormatValueWrapper carries bound format values that are exported to the page
            // as JSON. Two binds where the second is missing yield
            // [{Arg:"",Val:"x"},{Arg:"",Val:""}], since Arg is always empty and a missing value
            // becomes an empty string.
            if (a.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatVw = a.Text as StringFormatValueWrapper;
                foreach (var bind in stringFormatVw.Values)
                {
                    sentenceValues.Add(new { Arg = string.Empty, Val = bind.HasValue ? bind.Value : string.Empty });
                }

                a.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // This test checks Code for null rather than HasValue, so an enabled Code wrapper gets
            // a node id even when it holds no value. The node's name equals the span's id, so the
            // model node and the rendered span share one name per row.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Code);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList);
                item.Value.Code.NodeId = nodeId;
            }
            return a;
        }
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultGroupTypeElement(MVCViewElement typeColColumn, SentenceGroupIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the SentenceGroupType screen code on the controller; this runs once per
            // rendered row, with AddIfNew used for each call.
            this.IncludedScreenCodes.AddIfNew(@"Translator.Core.SentenceGroupType");
            // As in the Code cell, a row with no value or no GroupType value gets no key and
            // renders an empty span.
            var a = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((item.HasValue && item.Value.GroupType.HasValue) ? @"Translator.Core.SentenceGroupType." + item.Value.GroupType.Value.ToString() : null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultGroupType_{0}", rowIdxResultList),
                ValueNode = () => item.Value.GroupType,
                ParentElement = typeColColumn,
            };
            a.Text = (IValueWrapper<string>)((item.HasValue && item.Value.GroupType.HasValue) ? item.Value.GroupType : null);
            if (a.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatVw = a.Text as StringFormatValueWrapper;
                foreach (var bind in stringFormatVw.Values)
                {
                    sentenceValues.Add(new { Arg = string.Empty, Val = bind.HasValue ? bind.Value : string.Empty });
                }

                a.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Same node tagging as the Code cell: an enabled GroupType wrapper is named after this
            // row's type span id, even without a value.
            if (item.HasValue && item.Value.GroupType != null && item.Value.GroupType.IsEnabled)
            {
                var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.GroupType);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultGroupType_{0}", rowIdxResultList);
                item.Value.GroupType.NodeId = nodeId;
            }
            return a;
        }
        /// <summary>
        /// Builds the Export link; one "Export" wrapper serves as its text, title and help text.
        /// OpenInNewWindow is a delegate that always yields false, so the link never opens a new
        /// window.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListExportColExportElement(MVCViewElement exportColColumn, SentenceGroupIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var exportText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Export");
            var a = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdExportCol_lnkExport@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdExportCol_lnkExport_{0}", rowIdxResultList),
                ParentElement = exportColColumn,
                HelpText = exportText,
                Title = exportText,
                Text = exportText,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }),
            };
            // The link's text is a fixed StringValueWrapper, so the format-value export applies
            // here only if that wrapper is also a StringFormatValueWrapper.
            if (a.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatVw = a.Text as StringFormatValueWrapper;
                foreach (var bind in stringFormatVw.Values)
                {
                    sentenceValues.Add(new { Arg = string.Empty, Val = bind.HasValue ? bind.Value : string.Empty });
                }

                a.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking posts back to this controller's Export action by Ajax, submitting the form
            // and blocking it while the request runs. The arguments are the model's language and
            // scope, this row's sentence group id and the fixed format "Excel".
            a.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = @"Export",
                UseAjax = true,
                BlockForm = true,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument()
                    {
                        Name = @"languageId",
                        Value = this.Model.LanguageId,
                    },
                    new MVCViewArgument()
                    {
                        Name = @"scopeId",
                        Value = this.Model.ScopeId,
                    },
                    new MVCViewArgument()
                    {
                        Name = @"sentenceGroupId",
                        Value = item.Value.Id,
                    },
                    new MVCViewArgument()
                    {
                        Name = @"format",
                        Value = new StringValueWrapper(@"Excel"),
                    }}),
            });
            // Applies the configuration for the "GroupLanguageManagement.Export" service action to
            // the finished link.
            this.GetServiceActionConfiguration(new string[] {
                        @"GroupLanguageManagement.Export",
                    }, a);
            return a;
        }
        /// <summary>
        /// Builds the Edit link; like Export it uses one wrapper for text, title and help text and
        /// never opens a new window.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditLinkElement(MVCViewElement editColColumn, SentenceGroupIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var editText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Edit");
            var a = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Translator.Core.GroupLanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = editText,
                Title = editText,
                Text = editText,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    }),
            };
            if (a.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatVw = a.Text as StringFormatValueWrapper;
                foreach (var bind in stringFormatVw.Values)
                {
                    sentenceValues.Add(new { Arg = string.Empty, Val = bind.HasValue ? bind.Value : string.Empty });
                }

                a.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking redirects to the Update action of LocalizedSentenceGroupEdit in the
            // AREA_NAME area, while the Export trigger uses the AreaName property. It passes the
            // row's group id and the model's language, plus the current URL and page name as
            // prevCtxUrl and prevCtxLbl for the target page.
            a.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = @"LocalizedSentenceGroupEdit",
                ActionName = @"Update",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument()
                    {
                        Name = @"id",
                        Value = item.Value.Id,
                    },
                    new MVCViewArgument()
                    {
                        Name = @"languageId",
                        Value = this.Model.LanguageId,
                    },
                    new MVCViewArgument()
                    {
                        Name = @"prevCtxUrl",
                        Value = this.Model.CurrentUrl,
                    },
                    new MVCViewArgument()
                    {
                        Name = @"prevCtxLbl",
                        Value = this.Model.CurrentPageName,
                    }}),
            });
            // Applies the "LocalizedSentenceGroupEdit.Update" service action configuration, the
            // key that matches the redirect target rather than this controller.
            this.GetServiceActionConfiguration(new string[] {
                        @"LocalizedSentenceGroupEdit.Update",
                    }, a);
            return a;
        }
    }
}
