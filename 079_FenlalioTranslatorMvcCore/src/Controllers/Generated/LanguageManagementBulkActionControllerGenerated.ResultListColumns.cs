/*
 * Builds the view elements that fill one row of the language result list grid: a flag image, spans
 * for name, code and state, and a detail link. Each builder takes the row's column element as
 * parent, the row's model node and the row index, and appends that index to a fixed element id, so
 * row 3 yields ids ending in "_3" and each row's elements stay distinct. The three span builders
 * share one pattern: bind the span text to a model value, copy any format-string arguments into a
 * data-sentencevalues attribute, and tag the model value with a node identifier named after the
 * span when that value is enabled. The link builder creates a URL to the language display page
 * that carries the row id and the current page context.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
    {
        
        /// <summary>
        /// Builds the flag image for one row; its alt text, help text and title come from fixed
        /// wrappers, so only the image source depends on the row.
        /// </summary>
        public virtual MVCViewImage InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFlagColFlagElement(MVCViewElement flagColColumn, LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var none = new StringValueWrapper("none");
            var toReturn =
                new MVCViewImage("Translator.Core.LanguageManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFlagCol_imgFlag@Alt")
                    {
                        Controller = this,
                        Id =
                            string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFlagCol_imgFlag_{0}", rowIdxResultList),
                        Width = new Unit("16"),
                        Alt = new StringValueWrapper("none"),
                        ParentElement = flagColColumn,
                        HelpText = none,
                        Title = none,
                    };
            // The source builder holds exactly one value, so the row's flag URI, or its
            // replacement, becomes the whole source.
            var sourceBuilder = new StringBuilderValueWrapper();
            var sourceValues = new IValueWrapper<string>[1];
            // A null or empty URI is replaced by a one-space wrapper, so the source list always
            // holds one entry; a row whose FlagImageURI is "" gets " " as its source.
            sourceValues[0] = (item.Value.FlagImageURI.Value != null) && (item.Value.FlagImageURI.Value != "") ? (IValueWrapper<string>)item.Value.FlagImageURI : new StringValueWrapper(" ");
            sourceBuilder.Values = new CustomList<IValueWrapper<string>>(sourceValues);
            toReturn.Source = sourceBuilder;

            return toReturn;
        }
        
        /// <summary>
        /// Builds the name span for one row and ties the row's Name node back to it; the span gets
        /// no label key, so its content comes only from the node.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var toReturn =
                new MVCViewSpan(null)
                    {
                        Controller = this,
                        Id =
                            string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                        ValueNode = () => item.Value.Name,
                        ParentElement = nameColColumn,
                    };
            // Text stays null when the row has no value or its name has none; ValueNode is a
            // lambda, so item.Value.Name is read only when that delegate runs, not here.
            toReturn.Text = item.HasValue && (item.Value.Name.HasValue) ? item.Value.Name : null;
            // Only format-string wrappers carry arguments. Each argument becomes an object with an
            // empty name and its value, or an empty string when it has none, so arguments "fr" and
            // one without a value serialize as two entries with p "fr" and p empty.
            if ((toReturn.Text) is StringFormatValueWrapper)
            {
                var lv_ItemValue = new List<object>();
				var lv_ItemValueStrFormat = toReturn.Text as StringFormatValueWrapper;
				foreach(var lv_ItemValueValue in lv_ItemValueStrFormat.Values)
				{
					lv_ItemValue.Add(new {name = string.Empty, p = (lv_ItemValueValue.HasValue ? lv_ItemValueValue.Value : string.Empty)});
				}
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lv_ItemValue);
			}            
            // The node identifier gets the same string as the span Id, so the Name node of row 2
            // carries the name ending in "_2" that the view element uses; a null or disabled Name
            // node is left untouched.
            if (item.HasValue && (item.Value.Name != null) && (item.Value.Name.IsEnabled))
            {
                var lc_transl_inputNodeId4 = new MVCViewElementNodeIdentifier(item.Value.Name);
                lc_transl_inputNodeId4.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = lc_transl_inputNodeId4;
            }
            return toReturn;
        }
        
        /// <summary>
        /// Follows the same steps as the name span, applied to the row's Code node and the code
        /// column.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(MVCViewElement codeColColumn, LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var toReturn =
                new MVCViewSpan(null)
                    {
                        Controller = this,
                        Id =
                            string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList),
                        ValueNode = () => item.Value.Code,
                        ParentElement = codeColColumn,
                    };
            // Text stays null when the row or its code has no value; the ValueNode lambda reads
            // item.Value.Code only when it is called.
            toReturn.Text = item.HasValue && (item.Value.Code.HasValue) ? item.Value.Code : null;
            if ((toReturn.Text) is StringFormatValueWrapper)
            {
                var lv_ItemValue = new List<object>();
				var lv_ItemValueStrFormat = toReturn.Text as StringFormatValueWrapper;
				foreach(var lv_ItemValueValue in lv_ItemValueStrFormat.Values)
				{
					lv_ItemValue.Add(new {name = string.Empty, p = (lv_ItemValueValue.HasValue ? lv_ItemValueValue.Value : string.Empty)});
				}
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lv_ItemValue);
			}            
            // As for the name, the Code node is tagged with the span's id only when it exists and
            // is enabled.
            if (item.HasValue && (item.Value.Code != null) && (item.Value.Code.IsEnabled))
            {
                var lc_transl_inputNodeId5 = new MVCViewElementNodeIdentifier(item.Value.Code);
                lc_transl_inputNodeId5.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList);
                item.Value.Code.NodeId = lc_transl_inputNodeId5;
            }
            return toReturn;
        }
        
        /// <summary>
        /// Builds the state span; unlike the name and code spans, it also passes a label key
        /// derived from the state value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Adds the screen code whose prefix the label key below is built on; the call is made
            // again for every row that is built.
            this.IncludedScreenCodes.AddIfNew(@"CommonLibrary.Common.BaseState");
            // A state value of "Active" gives the key "CommonLibrary.Common.BaseState.Active";
            // without a row value or state value the key is null.
            var toReturn =
                new MVCViewSpan(item.HasValue && item.Value.State.HasValue ? @"CommonLibrary.Common.BaseState." + item.Value.State.Value : null)
                    {
                        Controller = this,
                        Id =
                            string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                        ValueNode = () => item.Value.State,
                        ParentElement = stateColColumn,
                    };
            // Text is null when the row or its state has no value, and so is the label key above.
            toReturn.Text = item.HasValue && (item.Value.State.HasValue) ? item.Value.State : null;
            // Same argument copy as in the name span, applied to the state text.
            if ((toReturn.Text) is StringFormatValueWrapper)
            {
                var lv_ItemValue = new List<object>();
				var lv_ItemValueStrFormat = toReturn.Text as StringFormatValueWrapper;
				foreach(var lv_ItemValueValue in lv_ItemValueStrFormat.Values)
				{
					lv_ItemValue.Add(new {name = string.Empty, p = (lv_ItemValueValue.HasValue ? lv_ItemValueValue.Value : string.Empty)});
				}
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lv_ItemValue);
			}            
            // The State node is tagged with the span's id under the same null and enabled checks
            // as the other columns.
            if (item.HasValue && (item.Value.State != null) && (item.Value.State.IsEnabled))
            {
                var lc_transl_inputNodeId6 = new MVCViewElementNodeIdentifier(item.Value.State);
                lc_transl_inputNodeId6.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = lc_transl_inputNodeId6;
            }
            return toReturn;
        }
        
        /// <summary>
        /// Builds the per-row detail link that leads to the language display page for that row's
        /// language.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(MVCViewElement displayColColumn, LanguageIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One fixed wrapper is shared as help text, title and link text.
            var none = new StringValueWrapper("Detail");
            // OpenInNewWindow is a delegate that returns false, so the link opens in the same
            // window.
            var toReturn =
                new MVCViewLink("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink@")
                    {
                        Controller = this,
                        Id =
                            string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayCol_lnkDisplayColLink_{0}", rowIdxResultList),
                        ParentElement = displayColColumn,
                        HelpText = none,
                        Title = none,
                        Text = none,                           
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };;
            // Same argument copy as in the span builders, applied to the link text.
            if ((toReturn.Text) is StringFormatValueWrapper)
            {
                var toReturn_Text_NavUrl_6 = new List<object>();
				var toReturn_Text_StrFormat = toReturn.Text as StringFormatValueWrapper;
				foreach(var toReturn_Text_Value in toReturn_Text_StrFormat.Values)
				{
					toReturn_Text_NavUrl_6.Add(new {name = string.Empty, p = (toReturn_Text_Value.HasValue ? toReturn_Text_Value.Value : string.Empty)});
				}
                toReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(toReturn_Text_NavUrl_6);
			}
            // The arguments pass the row's Id as "id" and the current page name and URL as
            // "prevCtxLbl" and "prevCtxUrl".
            var toReturn_Href_NavArgs_2 =
                new MVCViewArgumentCollection(
                    new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                                {
                                    Name = "id",
                                    Value = item.Value.Id
                                },
                            new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName
                                },
                            new MVCViewArgument()
                                {
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl
                                },
						});
            // The URL is built here, while the element is created, from AREA_NAME, the
            // LanguageDisplay controller, the Index action and the arguments above, then stored as
            // a plain string wrapper.
            toReturn.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, @"LanguageDisplay", @"Index", toReturn_Href_NavArgs_2, false, null));
            // The service action configuration registered under "LanguageDisplay.Index" is applied
            // to the finished link, after its Href has been set.
            this.GetServiceActionConfiguration(new string[] { "LanguageDisplay.Index" }, toReturn);            
            return toReturn;
        }
    }
}
