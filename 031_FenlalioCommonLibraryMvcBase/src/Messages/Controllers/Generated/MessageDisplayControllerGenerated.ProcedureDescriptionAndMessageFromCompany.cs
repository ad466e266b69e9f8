/*
 * Builds part of a message display's view element tree: the procedure-description row and the
 * from-company row of a message info table, plus a validation cell for a row built elsewhere. Each
 * Initialize method builds its element only while the backing field is still null. It then gives
 * the element a fixed Id, this controller and a parent read from another backing field. Container
 * methods create their child collection, call each child's initializer in a fixed order and add
 * the field that initializer just filled. The text boxes bind to nodes of Model and stamp those
 * nodes with a named identifier. ParentElement is read once when an element is built, so a
 * parent's field must already be set, or the child keeps a null parent.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MetaModels;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {
        #region 
        /// <summary>
        /// Creates the third, validation-styled cell of the APPYear row. Unlike the Label and Field
        /// cells, it gets no child collection and no children here.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRowAPPYearCell3Element()
        {
            // The null check makes repeated calls no-ops, so each cell is built once and its
            // existing instance is reused by any later caller.
            if ((_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell3 == null))
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYearTdCell3 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRowAPPYear_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRowAPPYear,
                    };
            }
        }
        
        /// <summary>
        /// Builds row 12 (procedure description) and fills it with three cells in order: Label,
        /// Field, Validation. The order of the Add calls is the order of the cells in Cells.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow12Element()
        {
            if ((_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12 == null))
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow12",
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo,
                    };
                // The collection must exist before the Add calls below, because the cell
                // initializers only build cells and never attach them to the row.
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12.Cells = new MVCViewTableCellCollection();
                // Each initializer is called just before its Add so that the cell field is
                // non-null when added. Because this row was assigned above, the cell also sees
                // this row as its parent.
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow12Cell1Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell1);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow12Cell2Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell2);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow12Cell3Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of row 12 and places the procedure-description label inside it.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow12Cell1Element()
        {
            if ((_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell1 == null))
            {
                // ParentElement reads the row 12 field at this moment. When this runs from the row
                // 12 initializer, that field was set before the call. If it is called first on its
                // own, the parent stays null.
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow12_tdCell1",
                        CssClass = "Label",
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12,
                    };
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built after this cell is assigned, so the label's ParentElement
                // sees this cell rather than null.
                this.InitializeProcedureDescriptionLabelElement();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell1.ChildElements.Add(this._lblProcedureDescriptionLabel);
            }
        }
        
        /// <summary>
        /// Builds the read-only procedure-description caption label.
        /// </summary>
        public virtual void InitializeProcedureDescriptionLabelElement()
        {
            if ((_lblProcedureDescriptionLabel == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text all carry the same string.
                StringValueWrapper lblProcedureDescriptionLabelHelpTextAndTitleANDTextValue = new StringValueWrapper("Procedure Description:");
                _lblProcedureDescriptionLabel = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.lblProcedureDescriptionLabel") {
                        Controller = this,
                        Id = "lblProcedureDescriptionLabel",
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell1,
                        HelpText = lblProcedureDescriptionLabelHelpTextAndTitleANDTextValue,
                        Title = lblProcedureDescriptionLabelHelpTextAndTitleANDTextValue,
                        Text = lblProcedureDescriptionLabelHelpTextAndTitleANDTextValue,
                    };
                // This branch runs only when Text holds a StringFormatValueWrapper at run time. A
                // plain StringValueWrapper assigned above reaches it only if the wrapper types are
                // related that way.
                if ((_lblProcedureDescriptionLabel.Text is StringFormatValueWrapper))
                {
                    List<object> lblProcedureDescriptionLabelSentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper lblProcedureDescriptionLabelSentenceFormat = (_lblProcedureDescriptionLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty FormatSection and the
                    // item's value, or an empty string when the item has no value.
                    foreach (IValueWrapper<System.String> lblProcedureDescriptionLabelSentenceFormatItem in lblProcedureDescriptionLabelSentenceFormat.Values)
                    {
                        lblProcedureDescriptionLabelSentenceValues.Add(new {
                                FormatSection = String.Empty,
                                Value = lblProcedureDescriptionLabelSentenceFormatItem.HasValue ? lblProcedureDescriptionLabelSentenceFormatItem.Value : String.Empty,
                            });
                    }
                    // The list is serialized into the data-sentencevalues attribute. For example,
                    // two format values where the second has no value give two entries, the second
                    // with an empty Value.
                    _lblProcedureDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblProcedureDescriptionLabelSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the field cell of row 12 and puts the procedure-description text box inside it.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow12Cell2Element()
        {
            if ((_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell2 == null))
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell2 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow12_tdCell2",
                        CssClass = "Field",
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12,
                    };
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcedureDescriptionGenElement();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell2.ChildElements.Add(this._txtProcedureDescriptionGen);
            }
        }
        
        /// <summary>
        /// Builds the disabled text box that shows the message's procedure description.
        /// </summary>
        public virtual void InitializeProcedureDescriptionGenElement()
        {
            if ((_txtProcedureDescriptionGen == null))
            {
                // An empty string shared by HelpText and Title, so the box shows no tooltip text
                // of its own.
                StringValueWrapper txtProcedureDescriptionGenHelpTextAndTitleANDValue = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads Model.Message each time it is called. Value
                // is read once here, when the box is built. IsEnabled false makes the box
                // read-only in the view, and MaxLength caps it at 128 characters.
                _txtProcedureDescriptionGen = new MVCViewTextBox("CommonLibrary.Messages.MessageDisplay.txtProcedureDescriptionGen") {
                        Controller = this,
                        Id = "txtProcedureDescriptionGen",
                        Name = "txtProcedureDescriptionGen",
                        ValueNode = () => Model.Message.Value.ProcedureDescrition,
                        IsEnabled = false,
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell2,
                        HelpText = txtProcedureDescriptionGenHelpTextAndTitleANDValue,
                        Title = txtProcedureDescriptionGenHelpTextAndTitleANDValue,
                        Value = Model.Message.Value.ProcedureDescrition,
                        MaxLength = 128,
                    };
                // The node is only stamped when the message exists, the description node is
                // non-null and that node is enabled. Otherwise the node keeps whatever NodeId it
                // had.
                if ((Model.Message.HasValue && ((Model.Message.Value.ProcedureDescrition != null) && Model.Message.Value.ProcedureDescrition.IsEnabled)))
                {
                    // The identifier wraps the model node and takes the same name as the text
                    // box's Name, which ties the node to this box.
                    MVCViewElementNodeIdentifier txtProcedureDescriptionGenNodeId = new MVCViewElementNodeIdentifier(Model.Message.Value.ProcedureDescrition);
                    txtProcedureDescriptionGenNodeId.Name = "txtProcedureDescriptionGen";
                    Model.Message.Value.ProcedureDescrition.NodeId = txtProcedureDescriptionGenNodeId;
                }
            }
        }
        
        /// <summary>
        /// Creates the empty validation cell that ends row 12. Like the APPYear validation cell, it
        /// has no child collection.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow12Cell3Element()
        {
            if ((_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell3 == null))
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12TdCell3 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow12_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow12,
                    };
            }
        }
        
        /// <summary>
        /// Builds row 2 (sending company) the same way as row 12: the label cell, the field cell
        /// and then the validation cell, each added right after it is initialized.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow2Element()
        {
            if ((_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2 == null))
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow2",
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo,
                    };
                // Cells is created before any initializer runs, since each Add below writes into
                // it.
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow2Cell1Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell1);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow2Cell2Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell2);
                this.InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow2Cell3Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2.Cells.Add(this._fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of row 2 and fills it with the from-company caption.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow2Cell1Element()
        {
            if ((_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell1 == null))
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow2_tdCell1",
                        CssClass = "Label",
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2,
                    };
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built after this cell's field is set, so its parent is this cell.
                this.InitializeMessageFromCompanyLabelElement();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell1.ChildElements.Add(this._lblMessageFromCompanyLabel);
            }
        }
        
        /// <summary>
        /// Builds the from-company caption label. It follows the same pattern as the
        /// procedure-description label, including the optional data-sentencevalues attribute.
        /// </summary>
        public virtual void InitializeMessageFromCompanyLabelElement()
        {
            if ((_lblMessageFromCompanyLabel == null))
            {
                // A single wrapper is shared by HelpText, Title and Text, so all three show the
                // same caption.
                StringValueWrapper lblMessageFromCompanyLabelHelpTextAndTitleANDTextValue = new StringValueWrapper("From (Company):");
                _lblMessageFromCompanyLabel = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.lblMessageFromCompanyLabel") {
                        Controller = this,
                        Id = "lblMessageFromCompanyLabel",
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell1,
                        HelpText = lblMessageFromCompanyLabelHelpTextAndTitleANDTextValue,
                        Title = lblMessageFromCompanyLabelHelpTextAndTitleANDTextValue,
                        Text = lblMessageFromCompanyLabelHelpTextAndTitleANDTextValue,
                    };
                // This runs only when Text is a StringFormatValueWrapper at run time, and then
                // copies each format value into the list.
                if ((_lblMessageFromCompanyLabel.Text is StringFormatValueWrapper))
                {
                    List<object> lblMessageFromCompanyLabelSentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper lblMessageFromCompanyLabelSentenceFormat = (_lblMessageFromCompanyLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<System.String> lblMessageFromCompanyLabelSentenceFormatItem in lblMessageFromCompanyLabelSentenceFormat.Values)
                    {
                        // Items without a value are written as an empty string, so every format
                        // value yields exactly one entry.
                        lblMessageFromCompanyLabelSentenceValues.Add(new {
                                FormatSection = String.Empty,
                                Value = lblMessageFromCompanyLabelSentenceFormatItem.HasValue ? lblMessageFromCompanyLabelSentenceFormatItem.Value : String.Empty,
                            });
                    }
                    // Stores the serialized list on the label's attributes under
                    // data-sentencevalues.
                    _lblMessageFromCompanyLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblMessageFromCompanyLabelSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the field cell of row 2 and places the from-company text box inside it.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow2Cell2Element()
        {
            if ((_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell2 == null))
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell2 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow2_tdCell2",
                        CssClass = "Field",
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2,
                    };
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMessageFromCompanyElement();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell2.ChildElements.Add(this._txtMessageFromCompany);
            }
        }
        
        /// <summary>
        /// Builds the disabled text box that shows the company that sent the message, bound to
        /// Model.SentByCompany.
        /// </summary>
        public virtual void InitializeMessageFromCompanyElement()
        {
            if ((_txtMessageFromCompany == null))
            {
                // An empty string is shared by HelpText and Title.
                StringValueWrapper txtMessageFromCompanyHelpTextAndTitleANDValue = new StringValueWrapper("");
                // Value is taken from Model.SentByCompany when the box is built, while the
                // ValueNode lambda reads it again on each call.
                _txtMessageFromCompany = new MVCViewTextBox("CommonLibrary.Messages.MessageDisplay.txtMessageFromCompany") {
                        Controller = this,
                        Id = "txtMessageFromCompany",
                        Name = "txtMessageFromCompany",
                        ValueNode = () => Model.SentByCompany,
                        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => ((Model.FromSupplierCompany != null) && Model.FromSupplierCompany.Value.HasValue) ? !Model.FromSupplierCompany.Value.Value : false),
                        IsEnabled = false,
                        ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow2TdCell2,
                        HelpText = txtMessageFromCompanyHelpTextAndTitleANDValue,
                        Title = txtMessageFromCompanyHelpTextAndTitleANDValue,
                        Value = Model.SentByCompany,
                    };
                // Unlike the procedure-description box, this guard does not test Model.Message,
                // because SentByCompany sits directly on the model. The node is stamped only when
                // it is non-null and enabled.
                if (((Model.SentByCompany != null) && Model.SentByCompany.IsEnabled))
                {
                    // Wraps the company node and gives it the text box's name, so the node and the
                    // box share the identifier name "txtMessageFromCompany".
                    MVCViewElementNodeIdentifier txtMessageFromCompanyNodeId = new MVCViewElementNodeIdentifier(Model.SentByCompany);
                    txtMessageFromCompanyNodeId.Name = "txtMessageFromCompany";
                    Model.SentByCompany.NodeId = txtMessageFromCompanyNodeId;
                }
            }
        }
        #endregion
    }
}
