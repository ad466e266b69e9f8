/*
 * Builds two branches of the document edit page's element tree: a certificate area (cell,
 * fieldset, table, row, wide cell, div, signature element) and a progress area (row with CSS class
 * DisplayNone, cell, fieldset, table, three-cell row, and a five-row table in the middle cell).
 * Each Initialize method fills one field at most once. It sets Controller to this and
 * ParentElement to the field of the element above, then runs its children's initializers and adds
 * the fields they filled. Parent fields are read at construction, so control must run top-down
 * from the two roots, which read _trSelectCertificateRow and _tblDST.
 */
#region

using System;
using log4net;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
    {
        /// <summary>
        /// Root of the certificate branch. Its ParentElement is whatever _trSelectCertificateRow
        /// holds at this moment. This method only sets that back-reference and does not add the
        /// cell to the row's Cells.
        /// </summary>
        public virtual void InitializeSCCElement()
        {
            // Every Initialize method has the same shape: it builds its element once, stores it in
            // a field, builds its children by calling their Initialize methods, then adds them.
            // Calling it again is a no-op, so an override or an earlier call that already filled
            // the field wins.
            if(_tdSCC == null)
            {
                #region td tdSCC

                _tdSCC = new MVCViewTableCell
                {
                    Controller = this
                    , Id = "tdSCC"
                    , ParentElement = _trSelectCertificateRow
                };

                // The child collection is created new when the cell is built, so the fieldset
                // added below is its only entry.
                _tdSCC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is initialized before it is added, because it is the initializer that
                // fills the field; adding first would put null into the collection.
                InitializeSCCSCCSWFieldSetElement();
                _tdSCC.ChildElements.Add(_tdSCCFdsSCCSWFieldSet);
                #endregion td
            }
        }
        
        public virtual void InitializeSCCSCCSWFieldSetElement()
        {
            if(_tdSCCFdsSCCSWFieldSet == null)
            {
                #region FieldSet tdSCCFdsSCCSWFieldSet

                // Ids are literal strings, not computed from the parent. The nested ones repeat
                // the parent path joined by underscores: tdSCC plus _fdsSCCSWFieldSet gives this
                // fieldset's id. Renaming a parent id therefore does not carry over to its
                // children.
                _tdSCCFdsSCCSWFieldSet = new MVCViewFieldSet
                {
                    Controller = this
                    , Id = "tdSCC_fdsSCCSWFieldSet"
                    , ParentElement = _tdSCC
                    , SentenceCode = "CommonLibrary.Documents.DocumentEdit.tdSCC_swSCCSW"
                };
                // Legend is a literal English string in a StringValueWrapper. The SentenceCode set
                // above is stored alongside it, and this method does not choose between the two.
                _tdSCCFdsSCCSWFieldSet.Legend = new StringValueWrapper("Select a Digital Certificate");
                _tdSCCFdsSCCSWFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSCCSCCSWFieldSetSCCSWTableElement();
                _tdSCCFdsSCCSWFieldSet.ChildElements.Add(_tdSCCFdsSCCSWFieldSetTblSCCSWTable);

                #endregion FieldSet
            }
        }
        
        public virtual void InitializeSCCSCCSWFieldSetSCCSWTableElement()
        {
            if(_tdSCCFdsSCCSWFieldSetTblSCCSWTable == null)
            {
                #region table tdSCCFdsSCCSWFieldSetTblSCCSWTable

                // The table uses CSS class Form, as do both tables in the progress branch.
                _tdSCCFdsSCCSWFieldSetTblSCCSWTable = new MVCViewTable
                {
                    Controller = this
                    , Id = "tdSCC_fdsSCCSWFieldSet_tblSCCSWTable"
                    , CssClass = "Form"
                    , ParentElement = _tdSCCFdsSCCSWFieldSet
                };

                _tdSCCFdsSCCSWFieldSetTblSCCSWTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSCCSCCSWFieldSetSCCSWTableRow0Element();
                _tdSCCFdsSCCSWFieldSetTblSCCSWTable.ChildElements.Add(_tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0);
                #endregion table
            }
        }
        
        public virtual void InitializeSCCSCCSWFieldSetSCCSWTableRow0Element()
        {
            if(_tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0 == null)
            {
                #region tr tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0

                _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0 = new MVCViewTableRow
                {
                    Controller = this
                    , Id = "tdSCC_fdsSCCSWFieldSet_tblSCCSWTable_trRow0"					
                    , ParentElement = _tdSCCFdsSCCSWFieldSetTblSCCSWTable
                };

                // Rows in this file hold their cells in a Cells collection, while tables,
                // fieldsets, cells and divs hold children in ChildElements, so each Add goes to
                // the collection that matches the parent's kind.
                _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeSCCSCCSWFieldSetSCCSWTableRow0Cell1Element();
                _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0.Cells.Add(_tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0TdCell1);
                #endregion tr
            }
        }
        
        public virtual void InitializeSCCSCCSWFieldSetSCCSWTableRow0Cell1Element()
        {
            if(_tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0TdCell1 == null)
            {
                #region td tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0TdCell1

                // ColumnSpan 3 makes this single cell as wide as three columns, the same count as
                // the three cells in the progress table's row.
                _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0TdCell1 = new MVCViewTableCell
                {
                    Controller = this
                    , Id = "tdSCC_fdsSCCSWFieldSet_tblSCCSWTable_trRow0_tdCell1"
                    , ParentElement = _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0							
                    , ColumnSpan = new IntValueWrapper(3)
                };

                _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSCCSWDElement();
                _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0TdCell1.ChildElements.Add(_divSCCSWD);
                _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
                #endregion td
            }
        }
        
        public virtual void InitializeSCCSWDElement()
        {
            if(_divSCCSWD == null)
            {
                #region div divSCCSWD

                // The id chain breaks here: divSCCSWD and the signature's sigSelectCertificate
                // start fresh instead of repeating the parent path. They have to stay unique on
                // the page by themselves, since HTML ids are meant to be unique.
                _divSCCSWD = new MVCViewDiv
                {
                    Controller = this
                    , Id = "divSCCSWD"					
                    , ParentElement = _tdSCCFdsSCCSWFieldSetTblSCCSWTableTrRow0TdCell1
                };

                // The div holds only the signature element and has no other child.
                _divSCCSWD.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectCertificateElement();
                _divSCCSWD.ChildElements.Add(_sigSelectCertificate);
                #endregion div
            }
        }
        
        /// <summary>
        /// Leaf of the certificate branch. Instead of children, the signature element gets page
        /// input ids, a client callback name and two Ajax postback triggers to
        /// PreValidateCertificate and ValidateCertificate on the DocumentEdit controller in
        /// AREA_NAME. Those controller and action names are plain strings, so renaming the actions
        /// breaks the calls only at run time.
        /// </summary>
        public virtual void InitializeSelectCertificateElement()
        {
            if(_sigSelectCertificate == null)
            {
                #region signature sigSelectCertificate
                
                // Only the pre-validate and validate triggers are set below; nothing here sets a
                // sign trigger, so this element only lists certificates and returns the chosen one
                // through the callback. Changing Mode or Action changes which of these properties
                // the signature element needs.
                _sigSelectCertificate = new MVCViewSignature
                {
                    Controller = this
                    , Id = "sigSelectCertificate"
                    , ParentElement = _divSCCSWD
                    , IsPopUp = false
                    , Mode = SignatureModeEnum.File
                    ,Action = SignatureActionEnum.Sign
                };
                // The helper is called only on this first build, so its result stays on the
                // element for the life of the controller instance.
                _sigSelectCertificate.TranslatorValues = SelectCertificateHelper.TranslateMCVSignatureViewElementInternalValues();

                // These three ids must match hidden inputs that exist elsewhere in the rendered
                // page; the signature element reads and writes them by id, so renaming one here
                // without renaming the input breaks the exchange without any server-side error.
                _sigSelectCertificate.InputElementId = "hdnSignatureInput";
                _sigSelectCertificate.OutputElementId = "hdnSignatureOutput";
                _sigSelectCertificate.FileNameToSignElementId = "hdnFileNameToSign";
                // SignCompleted is the name of a client-side function that must exist on the page;
                // it is only referenced by name here, so a missing or renamed function fails in
                // the browser rather than at build time.
                _sigSelectCertificate.CallBackFunction = "SignCompleted";

                
                //Prevalidate Certificate
                _sigSelectCertificate.PreValidateCertificateActionTrigger =
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AREA_NAME, 
                        ControllerName = "DocumentEdit",
                        ActionName = "PreValidateCertificate", 
                        UseAjax = true
                    };

                //Validate Certificate
                _sigSelectCertificate.ValidateCertificateActionTrigger =
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AREA_NAME, 
                        ControllerName = "DocumentEdit",
                        ActionName = "ValidateCertificate", 
                        UseAjax = true
                    };
                #endregion signature
            }
        }
        
        /// <summary>
        /// Root of the progress branch. The row takes _tblDST as ParentElement at construction and
        /// carries CSS class DisplayNone; nothing in this file changes that class.
        /// </summary>
        public virtual void InitializeProgressBarRowElement()
        {
            if(_trProgressBarRow == null)
            {
                #region tr trProgressBarRow

                _trProgressBarRow = new MVCViewTableRow
                {
                    Controller = this
                    , Id = "trProgressBarRow"					
                    , CssClass = "DisplayNone"											
                    , ParentElement = _tblDST
                };

                _trProgressBarRow.Cells = new MVCViewTableCellCollection();
                InitializePBCElement();
                // The progress row holds exactly one cell, tdPBC.
                _trProgressBarRow.Cells.Add(_tdPBC);
                #endregion tr
            }
        }
        
        /// <summary>
        /// Single cell of the progress row; it holds only the progress fieldset.
        /// </summary>
        public virtual void InitializePBCElement()
        {
            if(_tdPBC == null)
            {
                #region td tdPBC

                _tdPBC = new MVCViewTableCell
                {
                    Controller = this
                    , Id = "tdPBC"					
                    , ParentElement = _trProgressBarRow
                };

                _tdPBC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePBCProgressBarFieldSetElement();
                _tdPBC.ChildElements.Add(_tdPBCFdsProgressBarFieldSet);
                #endregion td
            }
        }
        
        public virtual void InitializePBCProgressBarFieldSetElement()
        {
            if(_tdPBCFdsProgressBarFieldSet == null)
            {
                #region FieldSet tdPBCFdsProgressBarFieldSet

                // This follows the same fieldset pattern as the certificate branch: a SentenceCode
                // here plus a literal Legend below, in this case the text Progress.
                _tdPBCFdsProgressBarFieldSet = new MVCViewFieldSet
                {
                    Controller = this
                    , Id = "tdPBC_fdsProgressBarFieldSet"
                    , ParentElement = _tdPBC
                    , SentenceCode = "CommonLibrary.Documents.DocumentEdit.swProgressBar"
                };
                _tdPBCFdsProgressBarFieldSet.Legend = new StringValueWrapper("Progress");
                _tdPBCFdsProgressBarFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePBCProgressBarFieldSetProgressBarTableElement();
                _tdPBCFdsProgressBarFieldSet.ChildElements.Add(_tdPBCFdsProgressBarFieldSetTblProgressBarTable);

                #endregion FieldSet
            }
        }
        
        /// <summary>
        /// Inner table of the progress fieldset, class Form, holding one row of three cells.
        /// </summary>
        public virtual void InitializePBCProgressBarFieldSetProgressBarTableElement()
        {
            if(_tdPBCFdsProgressBarFieldSetTblProgressBarTable == null)
            {
                #region table tdPBCFdsProgressBarFieldSetTblProgressBarTable

                _tdPBCFdsProgressBarFieldSetTblProgressBarTable = new MVCViewTable
                {
                    Controller = this
                    , Id = "tdPBC_fdsProgressBarFieldSet_tblProgressBarTable"
                    , CssClass = "Form"
                    , ParentElement = _tdPBCFdsProgressBarFieldSet
                };

                _tdPBCFdsProgressBarFieldSetTblProgressBarTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePBCProgressBarFieldSetProgressBarTableRow0Element();
                _tdPBCFdsProgressBarFieldSetTblProgressBarTable.ChildElements.Add(_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0);
                #endregion table
            }
        }
        
        public virtual void InitializePBCProgressBarFieldSetProgressBarTableRow0Element()
        {
            if(_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0 == null)
            {
                #region tr tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0

                _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0 = new MVCViewTableRow
                {
                    Controller = this
                    , Id = "tdPBC_fdsProgressBarFieldSet_tblProgressBarTable_trRow0"					
                    , ParentElement = _tdPBCFdsProgressBarFieldSetTblProgressBarTable
                };

                _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializePBCProgressBarFieldSetProgressBarTableRow0Cell1Element();
                _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0.Cells.Add(_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell1);
                // The three cells are added in order, label, field, then the third cell, and that
                // order is the left-to-right order they render in.
                InitializePBCProgressBarFieldSetProgressBarTableRow0Cell2Element();
                _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0.Cells.Add(_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell2);
                InitializePBCProgressBarFieldSetProgressBarTableRow0Cell3Element();
                _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0.Cells.Add(_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell3);
                #endregion tr
            }
        }
        
        /// <summary>
        /// Label cell. Unlike the other cells, its ChildElements is never assigned and no child
        /// initializer is called, so in this code it only takes up the first column.
        /// </summary>
        public virtual void InitializePBCProgressBarFieldSetProgressBarTableRow0Cell1Element()
        {
            if(_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell1 == null)
            {
                #region td tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell1

                _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell1 = new MVCViewTableCell
                {
                    Controller = this
                    , Id = "tdPBC_fdsProgressBarFieldSet_tblProgressBarTable_trRow0_tdCell1"					
                    , CssClass = "Label"						
                    , ParentElement = _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0
                    
                };
                #endregion td
            }
        }
        
        /// <summary>
        /// Field cell, the middle of the three. Its only child is the nested table tblPBT.
        /// </summary>
        public virtual void InitializePBCProgressBarFieldSetProgressBarTableRow0Cell2Element()
        {
            if(_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell2 == null)
            {
                #region td tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell2

                _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell2 = new MVCViewTableCell
                {
                    Controller = this
                    , Id = "tdPBC_fdsProgressBarFieldSet_tblProgressBarTable_trRow0_tdCell2"					
                    , CssClass = "Field"						
                    , ParentElement = _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0
                };

                _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePBTElement();
                _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell2.ChildElements.Add(_tblPBT);
                #endregion td
            }
        }
        
        /// <summary>
        /// The nested table restarts its id at tblPBT instead of continuing the parent path, and
        /// its rows build their ids from it. For example, tblPBT plus _trPBTR1 gives
        /// tblPBT_trPBTR1.
        /// </summary>
        public virtual void InitializePBTElement()
        {
            if(_tblPBT == null)
            {
                #region table tblPBT

                _tblPBT = new MVCViewTable
                {
                    Controller = this
                    , Id = "tblPBT"
                    , CssClass = "Form"
                    , ParentElement = _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell2
                };

                _tblPBT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows one to five are added in this order and render top to bottom in the same
                // order. Each is created by its own initializer just before it is added.
                InitializePBTPBTR1Element();
                _tblPBT.ChildElements.Add(_tblPBTTrPBTR1);
                InitializePBTPBTR2Element();
                _tblPBT.ChildElements.Add(_tblPBTTrPBTR2);
                InitializePBTPBTR3Element();
                _tblPBT.ChildElements.Add(_tblPBTTrPBTR3);
                InitializePBTPBTR4Element();
                _tblPBT.ChildElements.Add(_tblPBTTrPBTR4);
                InitializePBTPBTR5Element();
                _tblPBT.ChildElements.Add(_tblPBTTrPBTR5);
                #endregion table
            }
        }
        
        /// <summary>
        /// First of the five rows of tblPBT; it gets a Cells collection holding exactly one cell.
        /// </summary>
        public virtual void InitializePBTPBTR1Element()
        {
            if(_tblPBTTrPBTR1 == null)
            {
                #region tr tblPBTTrPBTR1

                _tblPBTTrPBTR1 = new MVCViewTableRow
                {
                    Controller = this
                    , Id = "tblPBT_trPBTR1"										
                    , ParentElement = _tblPBT
                };

                _tblPBTTrPBTR1.Cells = new MVCViewTableCellCollection();
                InitializePBTPBTR1PBTC1Element();
                _tblPBTTrPBTR1.Cells.Add(_tblPBTTrPBTR1TdPBTC1);
                #endregion tr
            }
        }
        
        public virtual void InitializePBTPBTR1PBTC1Element()
        {
            // This cell holds two spans in order, the total count first and then the larger
            // progress text, so they render side by side in that order inside the first row.
            if(_tblPBTTrPBTR1TdPBTC1 == null)
            {
                #region td tblPBTTrPBTR1TdPBTC1

                // The cell has no CssClass, unlike the Label and Field cells of the enclosing row.
                _tblPBTTrPBTR1TdPBTC1 = new MVCViewTableCell
                {
                    Controller = this
                    , Id = "tblPBT_trPBTR1_tdPBTC1"					
                    																		
                    , ParentElement = _tblPBTTrPBTR1
                };

                // The two spans come from InitializeTotalGenElement and
                // InitializeBigProgressTextElement. Each has to fill its field before the Add
                // right after it, or null goes into the collection.
                _tblPBTTrPBTR1TdPBTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTotalGenElement();
                _tblPBTTrPBTR1TdPBTC1.ChildElements.Add(_spnTotalGen);
                InitializeBigProgressTextElement();
                _tblPBTTrPBTR1TdPBTC1.ChildElements.Add(_spnBigProgressText);
                #endregion td
            }
        }
    }
}
