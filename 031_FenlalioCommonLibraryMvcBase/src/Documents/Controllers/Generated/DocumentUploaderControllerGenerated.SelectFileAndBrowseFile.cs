/*
 * Builds, on demand, part of the upload form's view-element tree: the "Select File:" label, a cell
 * with a file-name text box, a cell with a Browse button, and a classification row whose cells
 * hold a label and a lookup. Every Initialize method returns at once if its backing field is
 * already set, so calling it again keeps the first instance. Otherwise it creates the element,
 * links it to this controller, gives it an Id and reads its parent from a field. Container methods
 * store their own field before calling the child initializers, so each child's ParentElement
 * resolves to that container. Model values are read when an element is built.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using System.Linq.Expressions;
using log4net;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        
        /// <summary>
        /// Creates the "Select File:" label once and attaches it to the SUC1 cell. Because the
        /// method is virtual, a derived controller can replace it, and callers still see whatever
        /// it leaves in _lblSelectFileGen.
        /// </summary>
        public virtual void InitializeSelectFileGenElement()
        {
            // This null guard is what makes the method idempotent. A second call leaves the
            // existing label, its parent and its attributes unchanged.
            if ((this._lblSelectFileGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select File:");
                this._lblSelectFileGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.DocumentUploader.lblSelectFileGen");
                this._lblSelectFileGen.Controller = this;
                this._lblSelectFileGen.Id = "lblSelectFileGen";
                // The parent is read from the SUC1 cell field at this moment. If that cell has not
                // been built yet, the label keeps a null ParentElement, because nothing here sets
                // it again later.
                this._lblSelectFileGen.ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC1;
                this._lblSelectFileGen.HelpText = _tmpValueWrapper;
                this._lblSelectFileGen.Title = _tmpValueWrapper;
                this._lblSelectFileGen.Text = _tmpValueWrapper;
                // This branch runs only when Text holds a StringFormatValueWrapper. It turns each
                // format value into a {localizedValue, value} pair and stores the list as JSON in
                // the data-sentencevalues attribute.
                if ((this._lblSelectFileGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (this._lblSelectFileGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                    {
                        // localizedValue is always empty, and a value without HasValue becomes an
                        // empty string. For example, values "a" and an unset one give
                        // [{localizedValue:"",value:"a"},{localizedValue:"",value:""}].
                        values.Add(new          
                        {
                            localizedValue = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    // SerializeToHtmlAttribute produces the attribute text. Assigning through the
                    // indexer replaces any earlier data-sentencevalues entry instead of adding a
                    // second one.
                    this._lblSelectFileGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Builds the SUC2 cell that holds the file-name text box. The cell is stored in its field
        /// before the child initializer runs, which is what gives the text box a non-null parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR1SUC2Element()
        {
            if ((this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2 == null))
            {
                // The cell gets an empty child collection before any child is added. Without it,
                // the Add below would have no collection to add to.
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2.Controller = this;
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2.Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR1_tdSUC2";
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2.ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1;
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child must be initialized before it is added. Otherwise a null _txtFileName
                // could be placed in the collection.
                this.InitializeFileNameElement();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2.ChildElements.Add(this._txtFileName);
            }
        }
        
        /// <summary>
        /// Creates the file-name text box, bound to Model.SingleFilePath. It is created once and
        /// parented to the SUC2 cell.
        /// </summary>
        public virtual void InitializeFileNameElement()
        {
            if ((this._txtFileName == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Id and Name are both "txtFileName", and the NodeId assigned below uses the same
                // name.
                this._txtFileName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("CommonLibrary.Documents.DocumentUploader.txtFileName") {
                        Controller = this,
                        Id = "txtFileName",
                        Name = "txtFileName",
                        ValueNode = () =>
                        {
                            // ValueNode is a delegate, so it reads Model.SingleFilePath each time
                            // it is invoked. Value, by contrast, captures the node object that
                            // exists while this initializer runs.
                            return this.Model.SingleFilePath;
                        },
                        ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2,
                        HelpText = _tmpValueWrapper,
                        Title = _tmpValueWrapper,
                        Value = this.Model.SingleFilePath};
                // On blur, the page calls the script function GetFileFromTextBox, passing the
                // element itself as the first argument.
                this._txtFileName.OnBlur.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "GetFileFromTextBox",
                            InsertThisLiteralAsFirstArgument = true});
                // The node identifier is attached only when SingleFilePath exists and is enabled.
                // A null or disabled node keeps whatever NodeId it already had.
                if ((!object.ReferenceEquals(this.Model.SingleFilePath, null) 
                            && this.Model.SingleFilePath.IsEnabled))
                {
                    // The identifier wraps the model node and is named after the text box. Storing
                    // it on the node links the model value to the txtFileName element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _tmpMVCViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SingleFilePath);
                    _tmpMVCViewElementNodeIdentifier.Name = "txtFileName";
                    this.Model.SingleFilePath.NodeId = _tmpMVCViewElementNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the SUC3 cell that holds the Browse button. It follows the same order as the SUC2
        /// cell: store the cell, create its child collection, initialize the button, then add it.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR1SUC3Element()
        {
            if ((this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3 == null))
            {
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3.Controller = this;
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3.Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR1_tdSUC3";
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3.ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1;
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBrowseFileElement();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3.ChildElements.Add(this._btnBrowseFile);
            }
        }
        
        /// <summary>
        /// Creates the Browse button once. It gets a fixed label, Bootstrap-style small button
        /// classes, and a click trigger that starts file selection in the page script.
        /// </summary>
        public virtual void InitializeBrowseFileElement()
        {
            if ((this._btnBrowseFile == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Browse");
                this._btnBrowseFile = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnBrowseFile");
                this._btnBrowseFile.Controller = this;
                this._btnBrowseFile.Id = "btnBrowseFile";
                // The CSS classes are assigned as one space-separated string, which replaces any
                // class value set earlier.
                this._btnBrowseFile.CssClass = "btn btn-sm btn-main";
                this._btnBrowseFile.ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3;
                this._btnBrowseFile.HelpText = _tmpValueWrapper;
                this._btnBrowseFile.Title = _tmpValueWrapper;
                this._btnBrowseFile.Text = _tmpValueWrapper;
                // This is the same sentence-values handling as for the labels. It applies only if
                // Text is a StringFormatValueWrapper, and unset values become empty strings.
                if ((this._btnBrowseFile.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (this._btnBrowseFile.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                    {
                        values.Add(new          
                        {
                            localizedValue = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._btnBrowseFile.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // On click, the page calls AddFiles without the element as an argument. Its
                // arguments come in a fixed order: FileTypesToFilter first, then FileMaxSize. A
                // script reading them by position depends on that order.
                this._btnBrowseFile.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "AddFiles",
                            InsertThisLiteralAsFirstArgument = false,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // Both argument values are taken from the model while the
                                        // button is built. A later change to the model is not
                                        // copied into these arguments by this method.
                                        Value = this.Model.FileTypesToFilter},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Value = this.Model.FileMaxSize}})});
            }
        }
        
        /// <summary>
        /// Builds the classification row under the SU table. Its three cells are added in order 1,
        /// 2, 3, which becomes their position in the Cells collection.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUDCRowElement()
        {
            if ((this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow == null))
            {
                // A row holds its children in a Cells collection rather than ChildElements. That
                // is why the cells are added through Cells.
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow.Controller = this;
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow.Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trDCRow";
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow.ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU;
                // A fresh Cells collection is created here. Each cell initializer runs just before
                // its Add, so the cells are added as they were built, left to right.
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUDCRowDCCell1Element();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1);
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUDCRowDCCell2Element();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2);
                this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUDCRowDCCell3Element();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell3);
            }
        }
        
        /// <summary>
        /// Builds the row's first cell, styled with the "Label" CSS class, which holds the
        /// classification label. The cell's field is set before the label is initialized so the
        /// label finds its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUDCRowDCCell1Element()
        {
            if ((this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1 == null))
            {
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1.Controller = this;
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1.Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trDCRow_tdDCCell1";
                // Of the cells built in this file, only this one gets a CSS class. The other cells
                // are created without one.
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1.CssClass = "Label";
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1.ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow;
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDocClassificationLabelElement();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1.ChildElements.Add(this._lblDocClassificationLabel);
            }
        }
        
        /// <summary>
        /// Creates the "Doc Classification:" label once, parented to the row's first cell. It uses
        /// the same shared-wrapper and sentence-values steps as the other labels.
        /// </summary>
        public virtual void InitializeDocClassificationLabelElement()
        {
            if ((this._lblDocClassificationLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Doc Classification:");
                this._lblDocClassificationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonLibrary.Documents.DocumentUploader.lblDocClassificationLabel");
                this._lblDocClassificationLabel.Controller = this;
                this._lblDocClassificationLabel.Id = "lblDocClassificationLabel";
                // The parent comes from the first cell's field. When this method is reached
                // through the cell initializer, that field is already set.
                this._lblDocClassificationLabel.ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell1;
                this._lblDocClassificationLabel.HelpText = _tmpValueWrapper;
                this._lblDocClassificationLabel.Title = _tmpValueWrapper;
                this._lblDocClassificationLabel.Text = _tmpValueWrapper;
                // The sentence-values JSON is built only for a format wrapper. With a plain
                // StringValueWrapper, no data-sentencevalues attribute is written.
                if ((this._lblDocClassificationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (this._lblDocClassificationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                    {
                        values.Add(new          
                        {
                            localizedValue = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._lblDocClassificationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Builds the row's second cell and puts the element created by
        /// InitializeDocClassifLookupElement, _lkpDocClassifLookup, into it.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUDCRowDCCell2Element()
        {
            if ((this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2 == null))
            {
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2.Controller = this;
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2.Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trDCRow_tdDCCell2";
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2.ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow;
                // The child collection exists before the lookup is added. The lookup's initializer
                // runs after the cell's field is stored, so it can read this cell as its parent.
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDocClassifLookupElement();
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRowTdDCCell2.ChildElements.Add(this._lkpDocClassifLookup);
            }
        }
    }
}
