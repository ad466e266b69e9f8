/*
 * Builds part of the view-element tree for the import/export configuration edit page: the per-row
 * Move Up and Move Down links of the mappings grid, the button strip beneath the mapping list, and
 * some rows of the main form container. The row-link methods build a new link on every call and
 * return it. The other methods each create their element only once, cache it in a field, and link
 * it to a parent read from another field. Each container calls its child's initializer before
 * adding that child's field, so the child exists when it is added. Any button or link whose text
 * is a StringFormatValueWrapper also gets its format values written into a JSON data attribute.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    public abstract partial class ImpExpConfigEditControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigEditModel> {
        
        /// <summary>
        /// Returns a new link on every call instead of caching one in a field, because each grid
        /// row needs its own link. The row index goes into the Id, so row 3 yields
        /// "lnkMoveUp1P3Gen_3" and the rows do not clash. The same wrapper instance serves as help
        /// text, title and visible text. OpenInNewWindow is a delegate that always yields false, so
        /// the move runs in the current page.
        /// </summary>
        public virtual MVCViewLink InitializeMoveUp1P3GenElement(MVCViewElement moveUpColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid) {
            StringValueWrapper moveUp1P3GenText = new StringValueWrapper(("Move Up"));
            MVCViewLink moveUp1P3Gen = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigEdit.lnkMoveUp1P3Gen@") {
                    Controller = this,
                    Id = string.Format("lnkMoveUp1P3Gen_{0}", rowIdxMappingsGrid),
                    ParentElement = moveUpColumn,
                    HelpText = moveUp1P3GenText,
                    Title = moveUp1P3GenText,
                    Text = moveUp1P3GenText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {return false;})};
            // Runs only when the assigned text is a StringFormatValueWrapper. Each format value
            // then becomes one entry in a list, which is serialized into the data-sentencevalues
            // HTML attribute for client-side use.
            if(moveUp1P3Gen.Text is StringFormatValueWrapper) {
                List<object> sentenceValues  = new List<object>();
                StringFormatValueWrapper textWrapper = moveUp1P3Gen.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> value in textWrapper.Values) {
                    // A wrapper without a value becomes an empty string rather than being dropped.
                    // The list therefore keeps one entry per format value, in the original order.
                    // Stn is always an empty string here.
                    sentenceValues.Add(new { Stn = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                }
                moveUp1P3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // When clicked, the link calls the MoveMappingUp action of the ImpExpConfigEdit
                // controller in this controller's area. The call is an Ajax GET, and the form is
                // blocked while it runs. The only argument is mappingId, read from item.Value.Id
                // when the link is built, so both item and item.Value must be non-null at that
                // point.
                MVCViewElementCallActionTrigger  moveUp1P3GenActionConfig = new MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = "ImpExpConfigEdit",
                        ActionName = "MoveMappingUp",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Name = "mappingId",
                                            Value = item.Value.Id}})};
                moveUp1P3Gen.OnClick.Add(moveUp1P3GenActionConfig);
                // Hands the fully qualified action key and the link itself to the base controller,
                // after the click trigger has been added.
                this.GetServiceActionConfiguration(new List<string>() {
                            "ImpExpConfigEdit.MoveMappingUp"}, moveUp1P3Gen);
                return moveUp1P3Gen;
            }
        }
        
        /// <summary>
        /// Mirrors the Move Up link but targets MoveMappingDown. The Id carries the row index, so
        /// row 0 yields "lnkMoveDown1P3Gen_0". The same rules apply: a non-null item and
        /// item.Value, an Ajax GET, and a blocked form.
        /// </summary>
        public virtual MVCViewLink InitializeMoveDown1P3GenElement(MVCViewElement moveDownColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid) {
            StringValueWrapper moveDown1P3GenText = new StringValueWrapper(("Move Down"));
            MVCViewLink moveDown1P3Gen = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigEdit.lnkMoveDown1P3Gen@") {
                    Controller = this,
                    Id = string.Format("lnkMoveDown1P3Gen_{0}", rowIdxMappingsGrid),
                    ParentElement = moveDownColumn,
                    HelpText = moveDown1P3GenText,
                    Title = moveDown1P3GenText,
                    Text = moveDown1P3GenText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {return false;})};
            if(moveDown1P3Gen.Text is StringFormatValueWrapper) {
                List<object> sentenceValues  = new List<object>();
                StringFormatValueWrapper textWrapper = moveDown1P3Gen.Text as StringFormatValueWrapper;
                foreach(IValueWrapper<string> value in textWrapper.Values) {
                    sentenceValues.Add(new { Stn = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                }
                moveDown1P3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                MVCViewElementCallActionTrigger  moveDown1P3GenActionConfig = new MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME,
                        ControllerName = "ImpExpConfigEdit",
                        ActionName = "MoveMappingDown",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            Name = "mappingId",
                                            Value = item.Value.Id}})};
                moveDown1P3Gen.OnClick.Add(moveDown1P3GenActionConfig);
                this.GetServiceActionConfiguration(new List<string>() {
                            "ImpExpConfigEdit.MoveMappingDown"}, moveDown1P3Gen);
                return moveDown1P3Gen;
            }
        }
        
        /// <summary>
        /// The null check makes this idempotent: a second call neither rebuilds the row nor adds
        /// its cell twice. The parent table field is read at creation time, so if that table is not
        /// yet initialized, the row's ParentElement stays null.
        /// </summary>
        public virtual void InitializeHeader1P2GenMappingListTableRow2Element() {
            if((_fdsHeader1P2GenTblMappingListTableTrRow2 == null)) {
                _fdsHeader1P2GenTblMappingListTableTrRow2 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsHeader1P2Gen_tblMappingListTable_trRow2",
                        ParentElement = _fdsHeader1P2GenTblMappingListTable};
                // The cell collection must exist before the Add below, so it is assigned first.
                _fdsHeader1P2GenTblMappingListTableTrRow2.Cells = new MVCViewTableCellCollection();
                // The cell initializer has to run before the Add, because the Add reads the cell
                // field. If the order were reversed, a null would be added on the first call.
                this.InitializeHeader1P2GenMappingListTableRow2Cell1Element();
                _fdsHeader1P2GenTblMappingListTableTrRow2.Cells.Add(_fdsHeader1P2GenTblMappingListTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of row 2 once, then fills it with the action-button div. It uses
        /// the same order as the row: first assign the collection, then initialize the child, then
        /// add it.
        /// </summary>
        public virtual void InitializeHeader1P2GenMappingListTableRow2Cell1Element() {
            if((_fdsHeader1P2GenTblMappingListTableTrRow2TdCell1 == null)) {
                _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsHeader1P2Gen_tblMappingListTable_trRow2_tdCell1",
                        ParentElement = _fdsHeader1P2GenTblMappingListTableTrRow2};
                _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHeader1P2GenMappingListTableRow2Cell1MappingActionButtonsElement();
                _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1.ChildElements.Add(_fdsHeader1P2GenTblMappingListTableTrRow2TdCell1DivMappingActionButtons);
            }
        }
        
        /// <summary>
        /// The order of the two initializer-and-add pairs fixes the order of the buttons inside the
        /// div: Remove Selected comes first, then Add New. The FenlalioButtonLine CSS class is the
        /// only styling set here.
        /// </summary>
        public virtual void InitializeHeader1P2GenMappingListTableRow2Cell1MappingActionButtonsElement() {
            if((_fdsHeader1P2GenTblMappingListTableTrRow2TdCell1DivMappingActionButtons == null)) {
                _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1DivMappingActionButtons = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "fdsHeader1P2Gen_tblMappingListTable_trRow2_tdCell1_divMappingActionButtons",
                        CssClass = "FenlalioButtonLine",
                        ParentElement = _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1};
                _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1DivMappingActionButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRemoveSelectedGenElement();
                _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1DivMappingActionButtons.ChildElements.Add(_btnRemoveSelectedGen);
                this.InitializeAddNewGenElement();
                _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1DivMappingActionButtons.ChildElements.Add(_btnAddNewGen);
            }
        }
        
        /// <summary>
        /// Builds the Remove Selected button once and caches it in _btnRemoveSelectedGen. Its
        /// parent is the button div field, which is already assigned when the div's initializer
        /// calls this method.
        /// </summary>
        public virtual void InitializeRemoveSelectedGenElement() {
            if((_btnRemoveSelectedGen == null)) {
                StringValueWrapper removeSelectedGenText = new StringValueWrapper(("Remove Selected"));
                _btnRemoveSelectedGen = new MVCViewButton("CommonLibrary.Importexport.ImpExpConfigEdit.btnRemoveSelectedGen") {
                        Controller = this,
                        Id = "btnRemoveSelectedGen",
                        ParentElement = _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1DivMappingActionButtons,
                        HelpText = removeSelectedGenText,
                        Title = removeSelectedGenText,
                        Text = removeSelectedGenText};
                if(_btnRemoveSelectedGen.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues  = new List<object>();
                    StringFormatValueWrapper textWrapper = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in textWrapper.Values) {
                        sentenceValues.Add(new { Stn = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    _btnRemoveSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                {
                    // Unlike the move links, this trigger sends a POST. Its argument does not hold
                    // a fixed value. Instead it is a selection descriptor for the grid whose Id
                    // comes from GetId("grdMappingsGrid"). MultiSelection is true, so the
                    // selection of several grid rows is passed as grdMappingsGridSelection to
                    // RemoveSelectedMappings.
                    MVCViewElementCallActionTrigger  btnRemoveSelectedGenActionConfig = new MVCViewElementCallActionTrigger {
                            AreaName = AREA_NAME,
                            ControllerName = "ImpExpConfigEdit",
                            ActionName = "RemoveSelectedMappings",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                                Name = "grdMappingsGridSelection",
                                                Value = new MVCViewSelectionArgumentValue() {
                                                        GridId = GetId("grdMappingsGrid"),
                                                        MultiSelection = true}}})};
                    _btnRemoveSelectedGen.OnClick.Add(btnRemoveSelectedGenActionConfig);
                    // Registers the RemoveSelectedMappings action key together with the button,
                    // the same way the row links register their actions.
                    this.GetServiceActionConfiguration(new List<string>() {
                                "ImpExpConfigEdit.RemoveSelectedMappings"}, _btnRemoveSelectedGen);
                }
            }
        }
        
        /// <summary>
        /// Builds the Add New button once and caches it in _btnAddNewGen. Unlike the other controls
        /// in this group, it opens a modal view and never calls GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeAddNewGenElement() {
            if((_btnAddNewGen == null)) {
                StringValueWrapper addNewGenText = new StringValueWrapper(("Add New"));
                _btnAddNewGen = new MVCViewButton("CommonLibrary.Importexport.ImpExpConfigEdit.btnAddNewGen") {
                        Controller = this,
                        Id = "btnAddNewGen",
                        ParentElement = _fdsHeader1P2GenTblMappingListTableTrRow2TdCell1DivMappingActionButtons,
                        HelpText = addNewGenText,
                        Title = addNewGenText,
                        Text = addNewGenText};
                if(_btnAddNewGen.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues  = new List<object>();
                    StringFormatValueWrapper textWrapper = _btnAddNewGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in textWrapper.Values) {
                        sentenceValues.Add(new { Stn = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    _btnAddNewGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                {
                    // The click opens the Create action of the AddMappingSupport controller in a
                    // modal dialog with Id AddMappingModal, sized 700 wide and 350 high. Pressing
                    // Esc does not close it, because EscClose is false, while ModalClose is true.
                    // The outer scroll bar is off, but the inner iframe may scroll, and the title
                    // is shown.
                    MVCViewElementOpenNewModalSupportViewTrigger  btnAddNewGenActionConfig = new MVCViewElementOpenNewModalSupportViewTrigger {
                            ModalDialogId = "AddMappingModal",
                            DialogHeight = 350,
                            DialogWidth = 700,
                            ScrollBar = false,
                            EscClose = false,
                            ModalClose = true,
                            ShowTitle = true,
                            IframeScrollBar = true,
                            AreaName = AREA_NAME,
                            ControllerName = "AddMappingSupport",
                            ActionName = "Create"};
                    _btnAddNewGen.OnClick.Add(btnAddNewGenActionConfig);
                }
            }
        }
        
        /// <summary>
        /// Lazily creates row 5 of the main form's inner table and gives it one cell. It follows
        /// the same pattern as the other rows: a null guard, the parent read from a field, the
        /// collection assigned, the child initialized, then the child added.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow5Element() {
            if((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 == null)) {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow5",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm};
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow5Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the cell only once. Unlike the other cells in this group, it assigns no
        /// ChildElements collection and adds no children, so it contains only what the
        /// MVCViewTableCell constructor sets up.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow5Cell1Element() {
            if((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 == null)) {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow5_tdCell1",
                        ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5};
            }
        }
        
        /// <summary>
        /// Row 3 of the outer container table, parented to _frmMainFormTblContainer. The null guard
        /// means repeated calls leave the existing row and its single cell unchanged.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Element() {
            if((_frmMainFormTblContainerTrRow3 == null)) {
                _frmMainFormTblContainerTrRow3 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "frmMainForm_tblContainer_trRow3",
                        ParentElement = _frmMainFormTblContainer};
                _frmMainFormTblContainerTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow3Cell1Element();
                _frmMainFormTblContainerTrRow3.Cells.Add(_frmMainFormTblContainerTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the cell that holds the buttons div. The div initializer runs before the Add,
        /// because the Add reads _frmMainFormTblContainerTrRow3TdCell1DivDivButtons. The cell field
        /// is already assigned at that point, so it is available to the div as its parent.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1Element() {
            if((_frmMainFormTblContainerTrRow3TdCell1 == null)) {
                _frmMainFormTblContainerTrRow3TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblContainer_trRow3_tdCell1",
                        ParentElement = _frmMainFormTblContainerTrRow3};
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow3Cell1DivButtonsElement();
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow3TdCell1DivDivButtons);
            }
        }
    }
}
