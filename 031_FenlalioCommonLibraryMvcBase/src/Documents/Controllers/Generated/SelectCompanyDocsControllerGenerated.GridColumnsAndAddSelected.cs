/*
 * Builds the view elements for a document-selection screen: the cells of each row in a documents
 * grid (name, classification description, description and a preview link) and the form's button
 * bar with an add-selected button. Each cell method takes the column element, the row's
 * DocumentModelValueNode and the row index, and returns a new element whose Id ends in that index
 * so rows stay distinct. Where an element's text is a StringFormatValueWrapper, its values are
 * serialized into a data-sentencevalues attribute. The button methods build into shared fields
 * only while those are null, and InitializeMainFormButtonsElement creates the container before its
 * buttons so each button gets it as ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class SelectCompanyDocsControllerGenerated:
AlneDexMVCControllerBase<SelectCompanyDocsModel>
    {
        /// <summary>
        /// Returns a new span for the document-name cell of one row; for row 3 its Id is
        /// "tdColumnDocumentNameP2Gen_spnDocumentName_3", and the same string later names the model
        /// node.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnDocumentNameP2GenDocumentNameElement(MVCViewElement columnDocumentNameColumn, DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            // ValueNode is a lambda, so item.Value.Name is read each time the delegate is invoked,
            // not when the span is built.
            MVCViewSpan columnDocumentNameP2Gen_spnDocumentName = new MVCViewSpan(null) { Controller = this, Id = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridAddCompanyDocuments), ValueNode = () => item.Value.Name, ParentElement = columnDocumentNameColumn };
            // Text stays null when the row has no value or the name node has no value; otherwise
            // the node itself becomes the text.
            columnDocumentNameP2Gen_spnDocumentName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only formatted texts get the sentence-values attribute; any other text leaves
            // Attributes untouched.
            if (columnDocumentNameP2Gen_spnDocumentName.Text is StringFormatValueWrapper)
            {
                var text_formatItems = new List<object>();
                var text_format = columnDocumentNameP2Gen_spnDocumentName.Text as StringFormatValueWrapper;
                if (text_format != null)
                {
                    foreach (var format in text_format.Values)
                    {
                        // Each format value becomes an entry with an empty model and its value, or
                        // an empty string when that value is missing, so two values where the
                        // second is absent give two entries, the second with an empty value.
                        text_formatItems.Add(new { model = string.Empty, value = format.HasValue ? format.Value : string.Empty });
                    }
                }
                // The list is serialized once per span; an empty Values collection still produces
                // an empty serialized list rather than no attribute.
                columnDocumentNameP2Gen_spnDocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(text_formatItems);
            }
            // The node identifier is attached only when the row has a value and its name node
            // exists and is enabled, so disabled nodes keep whatever NodeId they had.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var columnDocumentNameP2Gen_spnDocumentName_nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier's Name matches the span Id exactly, tying the model node to this
                // row's element.
                columnDocumentNameP2Gen_spnDocumentName_nodeIdentifier.Name = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridAddCompanyDocuments);
                item.Value.Name.NodeId = columnDocumentNameP2Gen_spnDocumentName_nodeIdentifier;
            }
            return columnDocumentNameP2Gen_spnDocumentName;
        }
        /// <summary>
        /// Same pattern as the name cell, bound to the row's DocClassificationDesc node and using
        /// the "tdDCDescCol_spnDCDescSpan_" Id prefix.
        /// </summary>
        public virtual MVCViewSpan InitializeDCDescColDCDescSpanElement(MVCViewElement dCDescColColumn, DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            MVCViewSpan dCDescCol_spnDCDescSpan = new MVCViewSpan(null) { Controller = this, Id = string.Format("tdDCDescCol_spnDCDescSpan_{0}", rowIdxGridAddCompanyDocuments), ValueNode = () => item.Value.DocClassificationDesc, ParentElement = dCDescColColumn };
            dCDescCol_spnDCDescSpan.Text = item.HasValue && item.Value.DocClassificationDesc.HasValue ? item.Value.DocClassificationDesc : null;
            if (dCDescCol_spnDCDescSpan.Text is StringFormatValueWrapper)
            {
                var text_formatItems = new List<object>();
                var text_format = dCDescCol_spnDCDescSpan.Text as StringFormatValueWrapper;
                if (text_format != null)
                {
                    foreach (var format in text_format.Values)
                    {
                        text_formatItems.Add(new { model = string.Empty, value = format.HasValue ? format.Value : string.Empty });
                    }
                }
                dCDescCol_spnDCDescSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(text_formatItems);
            }
            // As for the name cell, the DocClassificationDesc node gets an identifier only when it
            // exists and is enabled.
            if (item.HasValue && item.Value.DocClassificationDesc != null && item.Value.DocClassificationDesc.IsEnabled)
            {
                var dCDescCol_spnDCDescSpan_nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.DocClassificationDesc);
                dCDescCol_spnDCDescSpan_nodeIdentifier.Name = string.Format("tdDCDescCol_spnDCDescSpan_{0}", rowIdxGridAddCompanyDocuments);
                item.Value.DocClassificationDesc.NodeId = dCDescCol_spnDCDescSpan_nodeIdentifier;
            }
            return dCDescCol_spnDCDescSpan;
        }
        /// <summary>
        /// Same pattern again, bound to the row's Description node with the
        /// "tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_" Id prefix.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(MVCViewElement columnDocumentDescriptionColumn, DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            MVCViewSpan columnDocumentDescriptionP2Gen_spnDocumentDescription = new MVCViewSpan(null) { Controller = this, Id = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridAddCompanyDocuments), ValueNode = () => item.Value.Description, ParentElement = columnDocumentDescriptionColumn };
            columnDocumentDescriptionP2Gen_spnDocumentDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            if (columnDocumentDescriptionP2Gen_spnDocumentDescription.Text is StringFormatValueWrapper)
            {
                var text_formatItems = new List<object>();
                var text_format = columnDocumentDescriptionP2Gen_spnDocumentDescription.Text as StringFormatValueWrapper;
                if (text_format != null)
                {
                    foreach (var format in text_format.Values)
                    {
                        text_formatItems.Add(new { model = string.Empty, value = format.HasValue ? format.Value : string.Empty });
                    }
                }
                columnDocumentDescriptionP2Gen_spnDocumentDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(text_formatItems);
            }
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var columnDocumentDescriptionP2Gen_spnDocumentDescription_nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                columnDocumentDescriptionP2Gen_spnDocumentDescription_nodeIdentifier.Name = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridAddCompanyDocuments);
                item.Value.Description.NodeId = columnDocumentDescriptionP2Gen_spnDocumentDescription_nodeIdentifier;
            }
            return columnDocumentDescriptionP2Gen_spnDocumentDescription;
        }
        /// <summary>
        /// Returns a per-row "Preview" link whose click opens the row's document in a popup instead
        /// of navigating.
        /// </summary>
        public virtual MVCViewLink InitializeDocumentPreviewP3GenElement(MVCViewElement columnDocumentPreviewColumn, DocumentModelValueNode item, int rowIdxGridAddCompanyDocuments)
        {
            // One wrapper supplies the help text, title and visible text, so all three show
            // "Preview".
            var documentPreviewP3Gen_lblHelpText = new StringValueWrapper("Preview");
            // OpenInNewWindow is a delegate that returns false every time it is evaluated.
            MVCViewLink documentPreviewP3Gen_lnk = new MVCViewLink("CommonLibrary.Documents.SelectCompanyDocs.lnkDocumentPreviewP3Gen@") { Controller = this, Id = string.Format("lnkDocumentPreviewP3Gen_{0}", rowIdxGridAddCompanyDocuments), ParentElement = columnDocumentPreviewColumn, HelpText = documentPreviewP3Gen_lblHelpText, Title = documentPreviewP3Gen_lblHelpText, Text = documentPreviewP3Gen_lblHelpText, OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; }) };
            if (documentPreviewP3Gen_lnk.Text is StringFormatValueWrapper)
            {
                var text_formatItems = new List<object>();
                var text_format = documentPreviewP3Gen_lnk.Text as StringFormatValueWrapper;
                if (text_format != null)
                {
                    foreach (var format in text_format.Values)
                    {
                        text_formatItems.Add(new { model = string.Empty, value = format.HasValue ? format.Value : string.Empty });
                    }
                }
                documentPreviewP3Gen_lnk.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(text_formatItems);
            }
            // Clicking opens DocumentDisplay's Index action in a 750 by 550 resizable popup with
            // scroll bars, passing the row's document id plus the model's buyer and supplier
            // process codes; the callback URL targets this controller's OnAddDocuments action for
            // the current ModelKey. The argument values are read here, when the link is built, not
            // when it is clicked.
            documentPreviewP3Gen_lnk.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() { AreaName = AREA_NAME, ControllerName = "DocumentDisplay", ActionName = "Index", PopupWindowName = "DisplayDocuemnt", PopupWidth = 750, PopupHeight = 550, ShowScrollBars = true, PopupResizable = true, Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "id", Value = item.Value.Id},
                            new MVCViewArgument() { Name = "processCodeBuyer", Value = Model.ProcessCodeBuyer},
                            new MVCViewArgument() { Name = "processCodeSupplier", Value = Model.ProcessCodeSupplier}
                        ), CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SelectCompanyDocs", "OnAddDocuments", false) });
            // Passes the link, together with the action it triggers written as controller and
            // action, to GetServiceActionConfiguration.
            GetServiceActionConfiguration(new string[] { "DocumentDisplay.Index" }, documentPreviewP3Gen_lnk);
            return documentPreviewP3Gen_lnk;

        }
        /// <summary>
        /// Builds the button bar once; later calls find the field set and change nothing, so the
        /// buttons are neither rebuilt nor added twice.
        /// </summary>
        public virtual void InitializeMainFormButtonsElement()
        {
            if (_frmMainFormDivButtons == null)
            {
                // Its parent is whatever _frmMainForm holds at this moment, so the main form
                // element has to exist before this runs.
                _frmMainFormDivButtons = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _frmMainForm };
                // The child collection is created before the buttons are built, because the Add
                // calls below need it.
                _frmMainFormDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div field is assigned before this call so the new button receives the div as
                // its ParentElement; children are added add-selected first, then cancel.
                InitializeAddSelectedGenElement();
                _frmMainFormDivButtons.ChildElements.Add(_btnAddSelectedGen);
                InitializeCancelGenElement();
                _frmMainFormDivButtons.ChildElements.Add(_btnCancelGen);
            }
        }
        /// <summary>
        /// Creates the add-selected button only when the field is still null; called on its own
        /// before the button bar exists, the button gets a null parent.
        /// </summary>
        public virtual void InitializeAddSelectedGenElement()
        {
            if (_btnAddSelectedGen == null)
            {
                var frmMainForm_divButtons_btnAddSelectedGen_lblHelpText = new StringValueWrapper("Add selected");
                // As with the preview link, one "Add selected" wrapper supplies the help text,
                // title and text.
                _btnAddSelectedGen = new MVCViewButton("CommonLibrary.Documents.SelectCompanyDocs.btnAddSelectedGen") { Controller = this, Id = "btnAddSelectedGen", ParentElement = _frmMainFormDivButtons, HelpText = frmMainForm_divButtons_btnAddSelectedGen_lblHelpText, Title = frmMainForm_divButtons_btnAddSelectedGen_lblHelpText, Text = frmMainForm_divButtons_btnAddSelectedGen_lblHelpText };
                if (_btnAddSelectedGen.Text is StringFormatValueWrapper)
                {
                    var text_formatItems = new List<object>();
                    var text_format = _btnAddSelectedGen.Text as StringFormatValueWrapper;
                    if (text_format != null)
                    {
                        foreach (var format in text_format.Values)
                        {
                            text_formatItems.Add(new { model = string.Empty, value = format.HasValue ? format.Value : string.Empty });
                        }
                    }
                    _btnAddSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(text_formatItems);
                }
                // Clicking posts to this controller's Confirm action over Ajax and blocks the form
                // meanwhile; the single argument carries the current selection of the documents
                // grid, with several rows allowed, its grid Id resolved through GetId.
                _btnAddSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SelectCompanyDocs", ActionName = "Confirm", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "grdGridAddCompanyDocumentsSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdGridAddCompanyDocuments"), MultiSelection = true } }) });
                // Registers the button under the "SelectCompanyDocs.Confirm" action, in the same
                // way the preview link is registered for its popup action.
                GetServiceActionConfiguration(new string[] { "SelectCompanyDocs.Confirm" }, _btnAddSelectedGen);
            }
        }
    }
}
