/*
 * Builds part of the batch input process edit form as view elements: the Name text box, the Name
 * row's validation cell, the whole Description row, the File name row, and that row's label cell.
 * Each Initialize method creates its element only while the backing field is null, so a second
 * call changes nothing and the first instance stays. Row methods call cell methods, and cell
 * methods call element methods; each result is added to Cells or ChildElements right after it is
 * created, so the order of the Add calls sets the column order. Input controls read their value
 * from Model.BatchInputProcess.Value, both as a delegate and as a snapshot. When the model value
 * is enabled, they also attach a node identifier to it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessEditControllerGenerated: AlneDexMVCControllerBase<BatchInputProcessEditModel>
    {
        /// <summary>
        /// Creates the Name text box, limited to 100 characters. The text box starts with empty
        /// help and title text, and both properties share one wrapper instance.
        /// </summary>
        public virtual void InitializeName1GenElement()
        {
            if (this._txtName1Gen == null)
            {
                var emptyString = new StringValueWrapper("");
                // ParentElement copies the Name cell field as it is at this moment, so if that
                // cell has not been built yet the link stays null. ValueNode is a delegate that
                // reads the model later, while Value holds the Name node read now.
                this._txtName1Gen = new MVCViewTextBox("CommonLibrary.Batchinput.BatchInputProcessEdit.txtName1Gen"){Controller = this, Id = "txtName1Gen", Name = "txtName1Gen", ValueNode = () => Model.BatchInputProcess.Value.Name, ParentElement = this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdNameCell, HelpText = emptyString, Title = emptyString, Value = Model.BatchInputProcess.Value.Name, MaxLength = 100};
                // _lblNameGen is also read at this point, so the label must already exist for the
                // link to be set.
                this._txtName1Gen.AssociatedLabel = _lblNameGen;

                // The identifier is attached only when the process has a value, its Name node
                // exists and that node is enabled. If any of these fails, the node keeps whatever
                // NodeId it already had.
                if (base.Model.BatchInputProcess.HasValue && base.Model.BatchInputProcess.Value.Name != null && base.Model.BatchInputProcess.Value.Name.IsEnabled)
                {
                    // The identifier's Name matches the control Id, so the model node can be
                    // matched to the text box. Its label and sentence code come from the Name
                    // label (lblNameGen), not from the text box's own code.
                    MVCViewElementNodeIdentifier modelElementValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.BatchInputProcess.Value.Name);
                    {
                        modelElementValueNodeIdentifier.Name = "txtName1Gen";
                        modelElementValueNodeIdentifier.Label = new StringValueWrapper("Name");
                        modelElementValueNodeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Batchinput.BatchInputProcessEdit.lblNameGen");
                    }
                    Model.BatchInputProcess.Value.Name.NodeId = modelElementValueNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the empty third cell of the Name row. It is styled "Validation" and is given no
        /// child elements here.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationNameRowValidationElement(){
            if (this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation == null)
            {
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRowTdValidation = new MVCViewTableCell(){Controller = this, Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trNameRow_tdValidation", CssClass = "Validation", ParentElement = this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrNameRow};
            }
        }

        /// <summary>
        /// Builds the Description row and its three cells in order: label, field, validation. Each
        /// cell's Initialize call comes just before its Add, so the field is set by the time it is
        /// added. Because all of this happens only while the row field is null, the cells are never
        /// added twice.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowElement(){
            if (this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow == null)
            {
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow = new MVCViewTableRow(){Controller = this, Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trDescriptionRow", ParentElement = this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation};
                // The collection must exist before the three Add calls below.
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.Cells = new MVCViewTableCellCollection();
                this.InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowDescriptionLabelCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.Cells.Add(this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell);
                this.InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowDescriptionCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.Cells.Add(this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell);
                this.InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowValidationElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow.Cells.Add(this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation);
            }
        }

        /// <summary>
        /// Creates the label cell of the Description row, styled "Label", and puts the Description
        /// label inside it.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowDescriptionLabelCellElement(){
            if (this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell == null)
            {
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell = new MVCViewTableCell(){Controller = this, Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trDescriptionRow_tdDescriptionLabelCell", CssClass = "Label", ParentElement = this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow};
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // When the row method drives construction, the label is built here, before the
                // text area, so the text area's AssociatedLabel gets a real label instead of null.
                this.InitializeDescriptionGenElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements.Add(_lblDescriptionGen);
            }
        }

        public virtual void InitializeDescriptionGenElement()
        {
            if (this._lblDescriptionGen == null)
            {
                // Despite its name, this wrapper holds "Description". The same instance is shared
                // by HelpText, Title and Text.
                var emptyString = new StringValueWrapper("Description");
                // AssociatedElementId points at the text area's Id, txaDescription1Gen, which ties
                // the label to that control.
                this._lblDescriptionGen = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessEdit.lblDescriptionGen"){Controller = this, Id = "lblDescriptionGen", ParentElement = this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionLabelCell, HelpText = emptyString, Title = emptyString, Text = emptyString, AssociatedElementId = "txaDescription1Gen"};
                // This branch runs only when Text is a format wrapper. In that case its values are
                // exposed to the page as a data attribute.
                if (_lblDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<dynamic>();
                    var sentenceTextValues = _lblDescriptionGen.Text as StringFormatValueWrapper;
                    foreach (var sval in sentenceTextValues.Values)
                    {
                        // Each value becomes an entry with an empty Id, and a missing value
                        // becomes an empty string. For example, values "a" and one with no value
                        // give two entries, with Value "a" and "".
                        sentenceValues.Add(new { Id = string.Empty, Value = sval.HasValue ? sval.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues attribute
                    // of the label.
                    _lblDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the field cell of the Description row, styled "Field", and puts the description
        /// text area inside it.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowDescriptionCellElement(){
            if (this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell == null)
            {
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell = new MVCViewTableCell(){Controller = this, Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trDescriptionRow_tdDescriptionCell", CssClass = "Field", ParentElement = this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow};
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescription1GenElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell.ChildElements.Add(_txaDescription1Gen);
            }
        }

        /// <summary>
        /// Creates the Description text area, limited to 200 characters. It follows the same
        /// binding pattern as the Name text box, with empty help and title text.
        /// </summary>
        public virtual void InitializeDescription1GenElement()
        {
            if (this._txaDescription1Gen == null)
            {
                var emptyString = new StringValueWrapper("");
                // As with Name, ValueNode reads the model later through a delegate, while Value
                // and ParentElement are read at this moment.
                this._txaDescription1Gen = new MVCViewTextArea("CommonLibrary.Batchinput.BatchInputProcessEdit.txaDescription1Gen"){Controller = this, Id = "txaDescription1Gen", Name = "txaDescription1Gen", ValueNode = () => Model.BatchInputProcess.Value.Description, ParentElement = this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdDescriptionCell, HelpText = emptyString, Title = emptyString, Value = Model.BatchInputProcess.Value.Description, MaxLength = 200};
                // The label is linked here only if InitializeDescriptionGenElement ran first; the
                // row method's order makes sure it does.
                this._txaDescription1Gen.AssociatedLabel = _lblDescriptionGen;

                // The identifier is attached only when the process has a value, its Description
                // node exists and that node is enabled.
                if (base.Model.BatchInputProcess.HasValue && base.Model.BatchInputProcess.Value.Description != null && base.Model.BatchInputProcess.Value.Description.IsEnabled)
                {
                    // The identifier uses the control Id as its Name, the label "Description", and
                    // the label's sentence code lblDescriptionGen.
                    MVCViewElementNodeIdentifier modelElementValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.BatchInputProcess.Value.Description);
                    {
                        modelElementValueNodeIdentifier.Name = "txaDescription1Gen";
                        modelElementValueNodeIdentifier.Label = new StringValueWrapper("Description");
                        modelElementValueNodeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Batchinput.BatchInputProcessEdit.lblDescriptionGen");
                    }
                    Model.BatchInputProcess.Value.Description.NodeId = modelElementValueNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the empty validation cell that ends the Description row.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationDescriptionRowValidationElement(){
            if (this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation == null)
            {
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRowTdValidation = new MVCViewTableCell(){Controller = this, Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trDescriptionRow_tdValidation", CssClass = "Validation", ParentElement = this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrDescriptionRow};
            }
        }

        /// <summary>
        /// Builds the File name row with a label cell, a file name cell and a validation cell,
        /// added in that order.
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowElement(){
            if (this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow == null)
            {
                // Visibility is held as a delegate over BatchInputFileId rather than a fixed bool.
                // The row counts as visible only when the process has a batch input file id.
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow = new MVCViewTableRow(){Controller = this, Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileNameRow", IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.BatchInputProcess.Value.BatchInputFileId.HasValue;}), ParentElement = this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation};
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.Cells = new MVCViewTableCellCollection();
                this.InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameLabelCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.Cells.Add(this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell);
                this.InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameCellElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.Cells.Add(this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameCell);
                // The third cell's field name ends in FileValidation rather than
                // FileNameRowTdValidation. Code that reads it must use this name.
                this.InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileValidationElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow.Cells.Add(this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileValidation);
            }
        }

        /// <summary>
        /// Creates the label cell of the File name row, styled "Label".
        /// </summary>
        public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowFileNameLabelCellElement(){
            if (this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell == null)
            {
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell = new MVCViewTableCell(){Controller = this, Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trFileNameRow_tdFileNameLabelCell", CssClass = "Label", ParentElement = this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow};
                this._fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The file name span is built first, so the field read by the Add below is set.
                this.InitializeFileNameGenElement();
                _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRowTdFileNameLabelCell.ChildElements.Add(_spnFileNameGen);
            }
        }
    }
}
