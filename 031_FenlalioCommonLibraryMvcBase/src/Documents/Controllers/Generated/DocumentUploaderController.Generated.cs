/*
 * Builds, on first use, the server-side element tree for the file-extension blacklist modal dialog
 * and records the dialog in ViewData for the view. Each Initialize method creates one element only
 * while its backing field is null, sets the element's ParentElement from its parent's field, and
 * then calls the initializers of its children. Control therefore runs down the tree from the
 * dialog through a table, a row, a cell and a scrolling div, to a repeater bound to
 * Model.BlackList. The repeater builds one div per list item, and each div holds literal and
 * content elements.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Extensions;
    
	using Models;

    
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        /// <summary>
        /// Initializes the UI element 'View/mdboxBlackListDialog'
        /// </summary>		
        public virtual void InitializeBlackListDialogElement()
        {
            // The null check makes this method idempotent. A second call returns without
            // rebuilding the tree and without writing ViewData again, so any change made to the
            // dialog after the first call is kept.
            if (_mdboxBlackListDialog == null)
            {
	            // One empty wrapper instance is shared by HelpText and Title, so both start out
	            // blank. The visible heading comes from DialogTitle instead.
	            var stringValueWrapperinit = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                DocumentUploaderControllerGenerated controller = this;
                // The dialog is fixed at 400 by 300 with no scroll bar, so the 200px scrolling div
                // inside it is what lets a long blacklist fit. Escape and a click on the modal
                // backdrop close it, and AutoOpen is false, so something else must open it.
                _mdboxBlackListDialog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog("CommonLibrary.Documents.DocumentUploader.mdboxBlackListDialog" )
                {
                    Controller = this
                    ,Id = "mdboxBlackListDialog"
                    ,CssClass = "bModal FenlalioModalDialogBox"
                    ,HelpText = stringValueWrapperinit
                    ,Title = stringValueWrapperinit
					,DialogTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Extension Blacklist")
					,AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE
					,AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE
					,AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE
					,AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE
					,AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE
					,ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE
					,EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE
					,ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE
					,DialogHeight = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(300)
					,DialogWidth = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(400)
                };
                // The actions area holds only the action button. AddActionsAreaCloseBtn is false,
                // so no separate close button is added there.
                _mdboxBlackListDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                // The button initializer must run before the Add call below. Otherwise the field
                // being added may still be null.
                InitializeBlackListActionDialogModalElement();
                _mdboxBlackListDialog.ActionsAreaElements.Add(_btnBlackListActionDialogModal);
                _mdboxBlackListDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The dialog field is already assigned at this point. That matters because the
                // table initializer reads it as the table's ParentElement.
                InitializeBlackListDialogmodalContentTableElement();
                _mdboxBlackListDialog.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTable);
                // The dialog starts hidden, which matches AutoOpen being false.
                _mdboxBlackListDialog.Attributes["Style"] = "display:none";
                // The dialog is published under the same key as its Id. The view finds the
                // finished tree through this entry, and the entry is written only when the dialog
                // is first built.
                ViewData["mdboxBlackListDialog"] = _mdboxBlackListDialog;
            }
        }

        /// <summary>
        /// Initializes the UI element 'View/mdboxBlackListDialog/tblmodalContentTable'
        /// </summary>		
        public virtual void InitializeBlackListDialogmodalContentTableElement()
        {
            // ParentElement reads _mdboxBlackListDialog at the moment the table is created. If
            // this method runs before the dialog initializer, ParentElement stays null, and the
            // null guard then keeps the table from being rebuilt.
            if (_mdboxBlackListDialogTblmodalContentTable == null)
            {
                // The table spans the full width of the dialog. Its Id, like every Id below, is
                // formed by joining the path of its ancestors with underscores.
                _mdboxBlackListDialogTblmodalContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null){ Controller = this, Id="mdboxBlackListDialog_tblmodalContentTable" ,Width = new System.Web.UI.WebControls.Unit("100%") , ParentElement = _mdboxBlackListDialog};
                _mdboxBlackListDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBlackListDialogmodalContentTablerow1Element();
                _mdboxBlackListDialogTblmodalContentTable.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1);
            }
        }
	
        /// <summary>
        /// Initializes the UI element 'View/mdboxBlackListDialog/tblmodalContentTable/trrow1'
        /// </summary>		
        public virtual void InitializeBlackListDialogmodalContentTablerow1Element()
        {
            // The table has a single row. The row must be created after the table, because its
            // ParentElement comes from the table field.
            if (_mdboxBlackListDialogTblmodalContentTableTrrow1 == null)
            {
                _mdboxBlackListDialogTblmodalContentTableTrrow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){ Controller = this, Id="mdboxBlackListDialog_tblmodalContentTable_trrow1" , ParentElement = _mdboxBlackListDialogTblmodalContentTable};
                // A row stores its children in a Cells collection rather than in ChildElements.
                // The one cell is added there.
                _mdboxBlackListDialogTblmodalContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeBlackListDialogmodalContentTablerow1cell1Element();
                _mdboxBlackListDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1);
            }
        }
	
        /// <summary>
        /// Initializes the UI element 'View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1'
        /// </summary>		
        public virtual void InitializeBlackListDialogmodalContentTablerow1cell1Element()
        {
            // The single cell carries the "bInfo" CSS class and holds the blacklist container.
            if (_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1 == null)
            {
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id="mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1" ,CssClass = "bInfo" , ParentElement = _mdboxBlackListDialogTblmodalContentTableTrrow1};
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBlackListDialogmodalContentTablerow1cell1BlackListElement();
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList);
            }
        }
	
        /// <summary>
        /// Initializes the UI element 'View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1/BlackList'
        /// </summary>		
        public virtual void InitializeBlackListDialogmodalContentTablerow1cell1BlackListElement()
        {
            // The three children are added in a fixed order: the UL1 literal, then the repeater,
            // then the UL2 literal. The two literals therefore bracket the repeated items in the
            // rendered output.
            if (_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList == null)
            {
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null){ Controller = this, Id="mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList" , ParentElement = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1};
                // The div has a fixed height of 200px and overflow set to auto. A long blacklist
                // scrolls inside the 300px dialog instead of making it taller. Both the attribute
                // name and the value are passed in wrappers.
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow: auto; height: 200px; width:100%; position: relative");
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBlackListDialogmodalContentTablerow1cell1BlackListUL1Element();
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1);
                InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPElement();
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP);
                InitializeBlackListDialogmodalContentTablerow1cell1BlackListUL2Element();
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2);
            }
        }
	
        /// <summary>
        /// Initializes the UI element 'BlackList/UL1'
        /// </summary>		
        public virtual void InitializeBlackListDialogmodalContentTablerow1cell1BlackListUL1Element()
        {
            // This literal renders the fixed markup "<ul>" ahead of the repeated items.
            if (_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 == null)
            {
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null){ Controller = this, Id="mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_litUL1" , ParentElement = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList,Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<ul>")};
                // The block runs only when Text is a StringFormatValueWrapper. It then puts each
                // formatted value into a list of Key/Value pairs, writing an empty string for a
                // value whose HasValue is false, and stores the list as JSON in the
                // data-sentencevalues attribute.
                if (_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var list = new List<dynamic>();
                    var temp = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> o in temp.Values) list.Add(new { Key = string.Empty, Value = o.HasValue ? o.Value : string.Empty});
                    _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }
	
        /// <summary>
        /// Initializes the UI element 'BlackList/BLRP'
        /// </summary>		
        public virtual void InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPElement()
        {
            var controller = this;
            /// <summary>
            /// Creates an element of View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1/BlackList/BLRP
            /// </summary>
            /// <param name="item">Represents the item associated with the repeating element View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1/BlackList/BLRP</param>
            /// <returns>The created element associated with View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1/BlackList/BLRP</returns>		
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModelValueNode> repeatingElementCreatorBLRP = (rowIdxBLRP, item) =>
            {
                // The repeater calls this delegate once per item, passing the item's row index.
                // Each call returns a new repeater element that holds one item, and that item
                // wraps the BLC2 div for the row. The delegate reads the repeater field when it
                // runs, and by then the field has been assigned.
                var rptElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP, rowIdxBLRP) { Controller = this };
                var rptElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(rptElement) { ParentElement = rptElement };
                rptElement.Items.Add(rptElementItem);
                var rptElementChild_0 = InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2Element(rptElementItem, item, rowIdxBLRP);
			    rptElementItem.Elements.Add(rptElementChild_0);
                return rptElement;
            };
            // The creator delegate above is built on every call, but it is attached only here,
            // when the repeater is first created.
            if (_mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP == null)    
            {
                // ValueNode is a lambda, so it reads Model.BlackList each time it is evaluated
                // rather than only once now.
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null){ Controller = this, Id="mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP" , ValueNode = () => { return Model.BlackList; }, ParentElement = _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackList};
                // The elements creator, by contrast, receives the Model.BlackList instance that
                // exists at this moment, together with the per-row delegate.
                _mdboxBlackListDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptBLRP.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModel>(Model.BlackList, repeatingElementCreatorBLRP);
                // The node identifier is attached only when the list exists and IsEnabled is true.
                // Its Name equals the repeater's Id, which ties the model node to the repeater
                // element. A null or disabled list gets no NodeId.
                if (Model.BlackList != null && Model.BlackList.IsEnabled)
                {
                    var _blkBLRPValueNodePaths_ = new MVCViewElementNodeIdentifier(Model.BlackList);
                    _blkBLRPValueNodePaths_.Name = "mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP";
                    Model.BlackList.NodeId = _blkBLRPValueNodePaths_;
                }
            }
		}
	
        /// <summary>
        /// Creates an element of View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1/BlackList/BLRP/BLE/BLC2
        /// </summary>
        /// <param name="item">Represents the item associated with the repeating element View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1/BlackList/BLRP/BLE/BLC2</param>
        /// <returns>The created element associated with View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1/BlackList/BLRP/BLE/BLC2</returns>		
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModelValueNode item, int rowIdxBLRP)
        {
            // The row index is appended to the Id so that each row's div is unique. For example,
            // row 2 gives "..._rptBLRP_rpteBLE_divBLC2_2".
            var resultElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null){ Controller = this, Id="mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP_rpteBLE_divBLC2_" + rowIdxBLRP, ParentElement = parent} ;
            resultElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The three children are created and added in order: LI1, then BLCL, then LI2. One
            // variable is reused for each, and every child gets this div as its parent and the
            // same item and row index.
            MVCViewElement elementChild = InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2LI1Element(resultElement, item, rowIdxBLRP);
            resultElement.ChildElements.Add(elementChild);
            elementChild = InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2BLCLElement(resultElement, item, rowIdxBLRP);
            resultElement.ChildElements.Add(elementChild);
            elementChild = InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2LI2Element(resultElement, item, rowIdxBLRP);
            resultElement.ChildElements.Add(elementChild);
            return resultElement;
        }
	
        /// <summary>
        /// Creates an element of View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1/BlackList/BLRP/BLE/BLC2/LI1
        /// </summary>
        /// <param name="item">Represents the item associated with the repeating element View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1/BlackList/BLRP/BLE/BLC2</param>
        /// <returns>The created element associated with View/mdboxBlackListDialog/tblmodalContentTable/trrow1/tdcell1/BlackList/BLRP/BLE/BLC2/LI1</returns>		
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeBlackListDialogmodalContentTablerow1cell1BlackListBLRPBLEBLC2LI1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionModelValueNode item, int rowIdxBLRP)
        {
            // The literal's Id extends the row div's Id. For row 0 it ends in "_divBLC2_0_litLI1".
            // The literal emits "<li>" before the row's content.
            var elementLI1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null){ Controller = this, Id="mdboxBlackListDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptBLRP_rpteBLE_divBLC2_"+rowIdxBLRP+"_litLI1" , ParentElement = parent,Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<li>")} ;
            // This is the same serialization as for UL1, applied to this row's literal. It runs
            // only if Text is a StringFormatValueWrapper.
            if (elementLI1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var list = new List<dynamic>();
                var temp = elementLI1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> o in temp.Values) list.Add(new { Key = string.Empty, Value = o.HasValue ? o.Value : string.Empty});
                elementLI1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            // The caller adds the returned literal to the row div's children as its first child.
            return elementLI1;
        }
    }
}
