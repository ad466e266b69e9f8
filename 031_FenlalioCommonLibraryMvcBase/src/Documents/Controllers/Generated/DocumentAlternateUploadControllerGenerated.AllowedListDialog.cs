/*
 * Builds, on first use, the element tree for a modal dialog titled "File Extension Allowed" that
 * shows the entries of Model.AllowedList. Each parameterless initializer creates its element only
 * while its field is null, then calls the initializers of its children and adds their fields to
 * its own collections. One call to InitializeAllowedListDialogElement therefore builds the whole
 * chain: dialog, action button, table, row, cell, scrolling div, and the div's three children. A
 * child reads its parent's field for ParentElement, so the parent must be assigned before the
 * child's initializer runs, as the chain here does. The repeater's creator builds each row's
 * elements afresh, with the row index in every Id, and does not keep them in fields.
 */
#pragma warning disable 665
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI.WebControls;

using log4net;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

#endregion Usings

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Wrapper class for controller from "DocumentAlternateUpload"
    /// </summary>
    public abstract partial class DocumentAlternateUploadControllerGenerated : AlneDexMVCControllerBase<DocumentAlternateUploadModel>
    {
        #region MVCViewModalDialog mdboxAllowedListDialog
        /// <summary>
        /// Initializes _mdboxAllowedListDialog element
        /// </summary>
        public virtual void InitializeAllowedListDialogElement()
        {
            // The null guard makes repeated calls do nothing, so the tree is built once per
            // controller instance and reused afterwards.
            if (_mdboxAllowedListDialog == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title, while
                // DialogTitle carries the visible heading.
                var stringValueWrapperEmpty = new StringValueWrapper("");
                // These settings show a title bar with a close button and an actions area without
                // its own close button. The dialog does not open by itself, closes on Esc or on a
                // click of the modal overlay, and measures 400 by 300 with no scroll bar.
                _mdboxAllowedListDialog = new MVCViewModalDialog("CommonLibrary.Documents.DocumentAlternateUpload.mdboxAllowedListDialog") { Controller = this, Id = "mdboxAllowedListDialog", CssClass="bModal FenlalioModalDialogBox", HelpText=  stringValueWrapperEmpty, Title=  stringValueWrapperEmpty, DialogTitle = new StringValueWrapper("File Extension Allowed"), AddTitle = BooleanValueWrapper.TRUE, AddTitleCloseButton = BooleanValueWrapper.TRUE, AddActionsArea = BooleanValueWrapper.TRUE, AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE, AutoOpen = BooleanValueWrapper.FALSE, ScrollBar = BooleanValueWrapper.FALSE, EscClose = BooleanValueWrapper.TRUE, ModalClose = BooleanValueWrapper.TRUE, DialogHeight = new IntValueWrapper(300), DialogWidth = new IntValueWrapper(400) };
                
                // The actions area collection must exist before the button field is added to it
                // below.
                _mdboxAllowedListDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The button's initializer fills _btnAllowedListActionDialogModal, which is read
                // on the next line, so this call must come first.
                InitializeAllowedListActionDialogModalElement();
                _mdboxAllowedListDialog.ActionsAreaElements.Add(_btnAllowedListActionDialogModal);
                
                _mdboxAllowedListDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The table initializer sets the table's ParentElement from
                // _mdboxAllowedListDialog, which is already assigned at this point.
                InitializeAllowedListDialogmodalContentTableElement();
                _mdboxAllowedListDialog.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTable);
            
                
                // The inline style hides the dialog until it is opened on the client. The ViewData
                // entry publishes it to the view, and because it sits inside the null guard, it is
                // set only on the call that builds the tree.
                _mdboxAllowedListDialog.Attributes["Style"] = "display:none"; ViewData["mdboxAllowedListDialog"] = _mdboxAllowedListDialog; } }
        
        /// <summary>
        /// Initializes _mdboxAllowedListDialogTblmodalContentTable element
        /// </summary>
        public virtual void InitializeAllowedListDialogmodalContentTableElement()
        {
            if (_mdboxAllowedListDialogTblmodalContentTable == null)
            {
                // The table spans the dialog's full width and holds a single row.
                _mdboxAllowedListDialogTblmodalContentTable = new MVCViewTable() { Controller = this, Id = "mdboxAllowedListDialog_tblmodalContentTable", Width = new Unit("100%"), ParentElement = _mdboxAllowedListDialog };
                _mdboxAllowedListDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The row's initializer reads the table field for its ParentElement, so it must
                // run after the assignment above.
                InitializeAllowedListDialogmodalContentTablerow1Element();
                _mdboxAllowedListDialogTblmodalContentTable.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1);
            }
        }

        /// <summary>
        /// Initializes _mdboxAllowedListDialogTblmodalContentTableTrrow1 element
        /// </summary>
        public virtual void InitializeAllowedListDialogmodalContentTablerow1Element()
        {
            if (_mdboxAllowedListDialogTblmodalContentTableTrrow1 == null)
            {
                _mdboxAllowedListDialogTblmodalContentTableTrrow1 = new MVCViewTableRow() { Controller = this, Id = "mdboxAllowedListDialog_tblmodalContentTable_trrow1", ParentElement = _mdboxAllowedListDialogTblmodalContentTable };
                _mdboxAllowedListDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                
                InitializeAllowedListDialogmodalContentTablerow1cell1Element();
                _mdboxAllowedListDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1);
            }
        }

        /// <summary>
        /// Initializes _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1 element
        /// </summary>
        public virtual void InitializeAllowedListDialogmodalContentTablerow1cell1Element()
        {
            if (_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1 == null)
            {
                // The single cell carries the bInfo CSS class and holds only the list container.
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell() { Controller = this, Id = "mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1", CssClass="bInfo", ParentElement = _mdboxAllowedListDialogTblmodalContentTableTrrow1 };
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListElement();
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList);
            }
        }

        /// <summary>
        /// Initializes _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList element
        /// </summary>
        public virtual void InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListElement()
        {
            if (_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList == null)
            {
                // This div wraps the whole list, so the list scrolls inside the cell instead of
                // stretching the dialog.
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList = new MVCViewDiv() { Controller = this, Id = "mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList", ParentElement = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1 };
                // A fixed height of 200px with overflow auto fits inside the 300px dialog and adds
                // a scroll bar once the entries exceed that height.
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 200px; width:100%; position: relative");
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The order of the three children matters: the "<ul>" literal comes first, then
                // the repeater that writes each "<li>" row, then the second literal.
                InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListUL1Element();
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1);
                
                InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPElement();
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP);
                
                InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListUL2Element();
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList.ChildElements.Add(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL2);
            }
        }
        /// <summary>
        /// Initializes _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1 element
        /// </summary>
        public virtual void InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListUL1Element()
        {
            if (_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1 == null)
            {
                // The literal's text is the raw markup "<ul>", which opens the list that the
                // repeater rows are written into.
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1 = new MVCViewLiteral() { Controller = this, Id = "mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_litUL1", ParentElement = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList, Text = new StringValueWrapper("<ul>") };
                // The as-cast gives null unless Text is a StringFormatValueWrapper, and in that
                // case the attribute block below is skipped.
                var valWrapperLitUL1 = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1.Text as StringFormatValueWrapper;
                if (valWrapperLitUL1 != null)
                {
                    var list = new List<dynamic>();
                    foreach (IValueWrapper<string> val in valWrapperLitUL1.Values)
                    {
                        // Each format value becomes a pair with an empty first item. A value
                        // without content becomes an empty string, so the list has exactly one
                        // entry per format value.
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    // The pairs are serialized to JSON under data-sentencevalues for use on the
                    // client.
                    _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListLitUL1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
        /// <summary>
        /// Initializes _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP element
        /// </summary>
        public virtual void InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPElement()
        {
            if (_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP == null)
            {
                // ValueNode is a lambda, so Model.AllowedList is read each time the repeater
                // evaluates it, not when this line runs.
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP = new MVCViewRepeater() { Controller = this, Id = "mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP", ValueNode=  new Func<INode>(()=> { return Model.AllowedList; }), ParentElement = _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedList };
                // The creator is called once per row with the row index and that row's node, and
                // returns the repeater element for that row.
                var elementsCreatorBLRP = new MVCViewRepeaterElementCreator<FileExtensionModelValueNode>((rowIdxBLRP,item) =>
                {
                    MVCViewRepeaterElement repEleBLRP = new MVCViewRepeaterElement(_mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP,rowIdxBLRP) { Controller = this };
                    
                    // Each repeater element gets one item, parented to it, that holds the row's
                    // content.
                    MVCViewRepeaterElementItem item_BLEBLC2BLRP = new MVCViewRepeaterElementItem(repEleBLRP);
                    item_BLEBLC2BLRP.ParentElement = repEleBLRP;
                    repEleBLRP.Items.Add(item_BLEBLC2BLRP);
                    
                    // The per-row div is built by a separate method that receives the row index,
                    // so its Ids stay unique across rows.
                    MVCViewDiv divBLC2_BLEBLC2 = InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2Element(item_BLEBLC2BLRP, item, rowIdxBLRP);
                    item_BLEBLC2BLRP.Elements.Add(divBLC2_BLEBLC2);
                    
                    return repEleBLRP;
                });
                // Unlike ValueNode, this passes the value that Model.AllowedList holds at this
                // moment to the elements creator.
                _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRP.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<FileExtensionModelValueNode,FileExtensionModel>(Model.AllowedList, elementsCreatorBLRP);
                                    // Only when the list exists and is enabled does it get a
                                    // NodeId whose Name equals the repeater's Id, tying the model
                                    // node to this element.
                                    if (Model.AllowedList != null && Model.AllowedList.IsEnabled)
{
{ MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.AllowedList); id.Name = "mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP"; Model.AllowedList.NodeId= id; } }
            
                 }        }

        /// <summary>
        /// Initializes _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRPBLEBLC2 element
        /// </summary>
        public virtual MVCViewDiv InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2Element(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP)
        {
            // The Id ends with the row index, so row 2 gives "..._rpteBLE_divBLC2_2". A new div is
            // created on every call because nothing caches it.
            MVCViewDiv divBLC2_BLEBLC2 = new MVCViewDiv() { Controller = this, Id = string.Format("mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP_rpteBLE_divBLC2_{0}", rowIdxBLRP), ParentElement = parent };
            divBLC2_BLEBLC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The row content is built in a fixed order: the "<li>" literal, the label for the
            // item, then the second literal. Each of the three receives the div as its parent.
            MVCViewLiteral litLI1_BLC2 = InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2LI1Element(divBLC2_BLEBLC2,item, rowIdxBLRP);
            divBLC2_BLEBLC2.ChildElements.Add(litLI1_BLC2);
            
            MVCViewLabel BLCL_BLC2 = InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2BLCLElement(divBLC2_BLEBLC2,item, rowIdxBLRP);
            divBLC2_BLEBLC2.ChildElements.Add(BLCL_BLC2);
            
            MVCViewLiteral litLI2_BLC2 = InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2LI2Element(divBLC2_BLEBLC2,item, rowIdxBLRP);
            divBLC2_BLEBLC2.ChildElements.Add(litLI2_BLC2);
            
            return divBLC2_BLEBLC2;
        }

        /// <summary>
        /// Initializes _mdboxAllowedListDialogTblmodalContentTableTrrow1Tdcell1DivAllowedListRptBLRPBLEBLC2LI1 element
        /// </summary>
        public virtual MVCViewLiteral InitializeAllowedListDialogmodalContentTablerow1cell1AllowedListBLRPBLEBLC2LI1Element(MVCViewElement parent, FileExtensionModelValueNode item, int rowIdxBLRP)
        {
            // For row 3 the Id is "..._divBLC2_3_litLI1". The text "<li>" opens this row's list
            // entry inside the "<ul>" written before the repeater.
            MVCViewLiteral litLI1_BLC2_BLEBLC2 = new MVCViewLiteral() { Controller = this, Id = string.Format("mdboxAllowedListDialog_tblmodalContentTable_trrow1_tdcell1_divAllowedList_rptBLRP_rpteBLE_divBLC2_{0}_litLI1", rowIdxBLRP), ParentElement = parent, Text = new StringValueWrapper("<li>") };
            // This is the same optional serialization as for the "<ul>" literal: it runs only when
            // Text is a StringFormatValueWrapper.
            var valWrapperLitLI1_BLC2 = litLI1_BLC2_BLEBLC2.Text as StringFormatValueWrapper;
            if (valWrapperLitLI1_BLC2 != null)
            {
                var list = new List<dynamic>();
                foreach (IValueWrapper<string> val in valWrapperLitLI1_BLC2.Values)
                {
                    list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                }
                litLI1_BLC2_BLEBLC2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The caller adds the returned literal to the row div, so this method only builds it
            // and does not attach it.
            return litLI1_BLC2_BLEBLC2;
        }
        #endregion
        
    }
}
