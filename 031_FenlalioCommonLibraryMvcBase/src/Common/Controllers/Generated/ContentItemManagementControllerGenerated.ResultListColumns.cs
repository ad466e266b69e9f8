/*
 * Builds the per-row view elements for a content item management page's result list grid: three
 * text spans for a row's name, description and code, plus an edit link and a detail link. Each
 * method takes the column element as parent, the row's value node and the row index, and returns
 * an element whose Id ends in that index, so the same cell in different rows gets distinct ids.
 * The span builders also give the enabled model value node a NodeId whose name equals the span's
 * Id, which ties the value to its rendered element. The link builders point at another
 * controller's action with the row id and the current page's name and URL as arguments, then hand
 * the link to GetServiceActionConfiguration under the matching "Controller.Action" key. When an
 * element's text is a StringFormatValueWrapper, its format values are serialized into a
 * data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel>
    {
        /// <summary>
        /// Creates the span for one row's Name cell, parented to nameColumn. For rowIdxResultList 3
        /// the Id ends in "_3".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(MVCViewElement nameColumn, ContentItemSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // ValueNode is a lambda, so item.Value.Name is read each time it is invoked rather
            // than captured now.
            var element = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.Name, 
                ParentElement = nameColumn, 
            };
            // Text stays null when the row has no value or its Name has no value. Otherwise the
            // Name node itself becomes the span text.
            element.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            // This branch runs only when the Name node is a format wrapper. It exposes that
            // wrapper's individual values alongside the rendered text.
            if (element.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var wrapper = element.Text as StringFormatValueWrapper;
                foreach (var wrapperValue in wrapper.Values)
                {
                    // Each value becomes an entry with an empty Id, and a value that is not set
                    // becomes an empty string. Values "A" and unset give
                    // [{Id:"",Value:"A"},{Id:"",Value:""}].
                    values.Add(new { Id = String.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : String.Empty });
                }

                // The list is serialized with the helper meant for HTML attribute values, and the
                // result is stored as data-sentencevalues.
                var json = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                element.Attributes["data-sentencevalues"] = json;
            }
            // Only an existing, enabled Name node receives an identifier. A disabled node keeps
            // whatever NodeId it already had.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var nodeName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier's name is built from the same format string as the span Id, so
                // node and element carry the same name for a given row.
                nodeName.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nodeName;
            }
            return element;
        }

        /// <summary>
        /// Same steps as the Name cell, applied to the Description node. The Id uses the
        /// tdDescription/spnMatchingResultDescription segment.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionMatchingResultDescriptionElement(MVCViewElement descriptionColumn, ContentItemSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            var element = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescription_spnMatchingResultDescription_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.Description, 
                ParentElement = descriptionColumn, 
            };
            // Null when the row or its Description has no value, so the span renders no text.
            element.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
            if (element.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var wrapper = element.Text as StringFormatValueWrapper;
                foreach (var wrapperValue in wrapper.Values)
                {
                    values.Add(new { Id = String.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : String.Empty });
                }

                var json = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                element.Attributes["data-sentencevalues"] = json;
            }
            // The NodeId name repeats the span Id, keeping the Description node and its span
            // matched for row rowIdxResultList.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var nodeName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                nodeName.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescription_spnMatchingResultDescription_{0}", rowIdxResultList);
                item.Value.Description.NodeId = nodeName;
            }
            return element;
        }

        /// <summary>
        /// Same steps as the Name cell, applied to the Code node. The Id uses the
        /// tdCode/spnMatchingResultCode segment.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeMatchingResultCodeElement(MVCViewElement codeColumn, ContentItemSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            var element = new MVCViewSpan(null)
            {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCode_spnMatchingResultCode_{0}", rowIdxResultList), 
                ValueNode = () => item.Value.Code, 
                ParentElement = codeColumn, 
            };
            // Null when the row or its Code has no value.
            element.Text = (item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null);
            if (element.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var wrapper = element.Text as StringFormatValueWrapper;
                foreach (var wrapperValue in wrapper.Values)
                {
                    values.Add(new { Id = String.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : String.Empty });
                }

                var json = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                element.Attributes["data-sentencevalues"] = json;
            }
            // Only an existing, enabled Code node is tagged with the span's Id as its NodeId name.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                var nodeName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Code);
                nodeName.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCode_spnMatchingResultCode_{0}", rowIdxResultList);
                item.Value.Code.NodeId = nodeName;
            }
            return element;
        }

        /// <summary>
        /// Builds the row's edit link. The link points to the Update action of the ContentItemEdit
        /// controller in this area and always opens in the same window.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, ContentItemSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Edit" string.
            var textImgTitle = new StringValueWrapper("Edit");
            var element = new MVCViewLink("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList), 
                ParentElement = editColColumn,  
                HelpText = textImgTitle, 
                Title = textImgTitle, 
                Text = textImgTitle,                 
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(()=>{return false;}),
            };
            // The same format-value export the span builders use, applied to the link text.
            if (element.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var wrapper = element.Text as StringFormatValueWrapper;
                foreach (var wrapperValue in wrapper.Values)
                {
                    values.Add(new { Id = String.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : String.Empty });
                }

                var json = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                element.Attributes["data-sentencevalues"] = json;
            }
            // The target receives the row's Id together with the current page's name and URL from
            // Model, under the argument names "id", "prevCtxLbl" and "prevCtxUrl".
            var arguments = new MVCViewArgumentCollection(new [] {
                            new MVCViewArgument(){
                                Name = "id",
                                Value = item.Value.Id
                            }
                            ,new MVCViewArgument(){
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName
                            }
                            ,new MVCViewArgument(){
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl
                            }
            });
            // The URL is produced once here and wrapped as a fixed string. A change to
            // Model.CurrentUrl after this call does not alter Href.
            element.Href = new StringValueWrapper(element.CreateUrl(null, AREA_NAME, controller: "ContentItemEdit", action: "Update", arguments: arguments));
            // The action key "ContentItemEdit.Update" names the same controller and action the
            // Href targets, so the two must be changed together.
            GetServiceActionConfiguration(new [] {"ContentItemEdit.Update"}, element); 
            return element;
        }

        /// <summary>
        /// Builds the row's detail link. It follows the edit link's steps but points to the View
        /// action of the ContentItemView controller.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, ContentItemSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // As with the edit link, the shared "Detail" wrapper supplies the help text, title and
            // visible text.
            var textImgTitle = new StringValueWrapper("Detail");
            var element = new MVCViewLink("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList), 
                ParentElement = detailColColumn,  
                HelpText = textImgTitle, 
                Title = textImgTitle, 
                Text = textImgTitle,                 
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(()=>{return false;}),
            };
            if (element.Text is StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var wrapper = element.Text as StringFormatValueWrapper;
                foreach (var wrapperValue in wrapper.Values)
                {
                    values.Add(new { Id = String.Empty, Value = wrapperValue.HasValue ? wrapperValue.Value : String.Empty });
                }

                var json = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                element.Attributes["data-sentencevalues"] = json;
            }
            // The detail link carries the same three arguments as the edit link: row id, current
            // page name and current URL.
            var arguments = new MVCViewArgumentCollection(new [] {
                            new MVCViewArgument(){
                                Name = "id",
                                Value = item.Value.Id
                            }
                            ,new MVCViewArgument(){
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName
                            }
                            ,new MVCViewArgument(){
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl
                            }
            });
            // The URL is fixed to the View action of ContentItemView in AREA_NAME and wrapped as a
            // constant string.
            element.Href = new StringValueWrapper(element.CreateUrl(null, AREA_NAME, controller: "ContentItemView", action: "View", arguments: arguments));
            // The key "ContentItemView.View" mirrors the Href's controller and action.
            GetServiceActionConfiguration(new [] {"ContentItemView.View"}, element); 
            return element;
        }
    }
}
