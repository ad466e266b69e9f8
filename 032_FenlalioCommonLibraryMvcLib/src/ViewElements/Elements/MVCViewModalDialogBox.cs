/*
 * Renders a div as a modal dialog that stays hidden until the bPopup script opens it.
 * WriteAttributes hides the div unless Display is already set, and turns DialogWidth and
 * DialogHeight into pixel sizes. WriteChildren first calls the CreateModalContent hook; when
 * AddTitle is true it wraps the current children in a two-row table with a title row and a content
 * row. AddElementInstructions attaches an MVCViewModalDialogInstruction, which emits the opening
 * script. The open and close triggers, the close button and that script all find the dialog
 * through GetFormValueId.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewModalDialogBox : MVCViewDiv
    {
        /// <summary>
        /// Becomes the text of the close button built in CreateCloseModalTableCell.
        /// </summary>
        private StringValueWrapper _closeModalText = new StringValueWrapper("X");
        private BooleanValueWrapper _addTitle = BooleanValueWrapper.TRUE;
        private BooleanValueWrapper _addCloseButton = BooleanValueWrapper.TRUE;
        private BooleanValueWrapper _autoOpen = BooleanValueWrapper.FALSE;
        private BooleanValueWrapper _scrollBar = BooleanValueWrapper.FALSE;
        /// <summary>
        /// No setter is exposed. When the wrapper has a value, WriteAttributes turns it into Width
        /// or Height in pixels, so the default gives a 500px by 500px dialog.
        /// </summary>
        private IntValueWrapper _dialogWidth = new IntValueWrapper(500);
        private IntValueWrapper _dialogHeight = new IntValueWrapper(500);
        private BooleanValueWrapper _noPopup = BooleanValueWrapper.FALSE;

        public MVCViewElementTrigger OnClose { get; set; }

        protected override string DefaultCssClass
        {
            get { return "FenlalioModalDialog"; }
        }

        public StringValueWrapper CloseModalText
        {
            get { return _closeModalText; }
        }

        public StringValueWrapper AppendToElement { get; set; }

        public BooleanValueWrapper AutoOpen
        {
            get { return this._autoOpen; }
            set
            {
                // A null value falls back to FALSE, the same as the field default, so code such as
                // CreateAutoOpenOption can read AutoOpen.Value without a null check.
                if(value == null)
                {
                _autoOpen = BooleanValueWrapper.FALSE; return;                    
                }
                _autoOpen = value;
            }
        }

        public BooleanValueWrapper ScrollBar
        {
            get { return _scrollBar; }
            set
            {
                if(value == null)
                {
                _scrollBar = BooleanValueWrapper.FALSE; return;                    
                }
                _scrollBar = value;
            }
        }

        public IntValueWrapper DialogWidth
        {
            get { return _dialogWidth; }
        }

        public IntValueWrapper DialogHeight
        {
            get { return _dialogHeight; }
        }

        public BooleanValueWrapper AddTitle
        {
            get { return _addTitle; }
            set
            {
                // A null value falls back to TRUE, the default here, so the title frame is only
                // dropped when false is given explicitly.
                if(value == null)
                {
                _addTitle = BooleanValueWrapper.TRUE; return;                    
                }
                _addTitle = value;
            }
        }

        public BooleanValueWrapper NoPopUp
        {
            get { return _noPopup; }
            set
            {
                if (value == null)
                {
                    _noPopup = BooleanValueWrapper.FALSE; 
                    return;
                }
                _noPopup = value;
            }
        }

        public BooleanValueWrapper AddCloseButton
        {
            get { return _addCloseButton; }
            set
            {
                if(value == null)
                {
                _addCloseButton = BooleanValueWrapper.TRUE; return;                    
                }
                _addCloseButton = value;
            }
        }

        public MVCViewModalDialogBox() : base()
        {
            // The triggers and the opening script select the dialog by the id from GetFormValueId.
            HasFixedId = BooleanValueWrapper.TRUE;
        }


        public MVCViewElementCloseModalDialogBoxTrigger CreateCloseModalDialogTrigger()
        {
            // NoPopUp is passed as a plain bool and becomes false when the wrapper holds no value.
            return new MVCViewElementCloseModalDialogBoxTrigger() { ModalDialogId = this.GetFormValueId(), NoPopUp = this.NoPopUp.HasValue ? this.NoPopUp.Value.Value : false };
        }

        public MVCViewElementOpenModalDialogBoxTrigger CreateOpenModalDialogTrigger()
        {
            return new MVCViewElementOpenModalDialogBoxTrigger() { ModalDialogId = this.GetFormValueId() };
        }

        protected override void AddElementInstructions()
        {
            // The base instructions come first, so the modal script is added after them.
            base.AddElementInstructions();
            MVCViewModalDialogInstruction modalInstructions = new MVCViewModalDialogInstruction(this);
            Instructions.Add(modalInstructions);
        }

        public virtual void CreateModalTitleContent(MVCViewTableCell titleContentCell)
        {
        }

        public virtual void CreateModalContent()
        {
            if (this.ChildElements == null)
            {
                this.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            // An unset Display becomes None, so the dialog is hidden until the script opens it; an
            // explicit Display is left unchanged.
            if (!Display.HasValue)
            {
                Display = MVCViewElementDisplay.None;
            }

            if (DialogWidth.HasValue)
            {
                // The sizes are assigned before base.WriteAttributes so that the base class writes
                // them out; for example, a DialogWidth of 500 becomes Width = 500px.
                this.Width = new Unit(DialogWidth.Value.Value, UnitType.Pixel);                
            }

            if (DialogHeight.HasValue)
            {
                this.Height = new Unit(DialogHeight.Value.Value, UnitType.Pixel);
            }

            base.WriteAttributes(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // ChildElements is only created here when missing, so content set earlier is kept unless
            // an override of CreateModalContent rebuilds it.
            CreateModalContent();
            // CreateModalDialogFrame reads ChildElements into its content cell before this
            // assignment, so the original children end up inside the table rather than being lost.
            if (AddTitle.Value.Value)
            {
                MVCViewTable frameTable = CreateModalDialogFrame();
                ChildElements = new MVCViewElementCollection<MVCViewElement> { frameTable };
            }

            base.WriteChildren(writer);
        }

        public virtual MVCViewTableCell CreateCloseModalTableCell()
        {
            MVCViewButton closeModalButton = new MVCViewButton() { Controller = this.Controller, Text = this.CloseModalText };
            // The close trigger uses the same target id and NoPopUp handling as
            // CreateCloseModalDialogTrigger.
            closeModalButton.OnClick.Add(new MVCViewElementCloseModalDialogBoxTrigger() { ModalDialogId = this.GetFormValueId(), NoPopUp = this.NoPopUp.HasValue ? this.NoPopUp.Value.Value : false });

            MVCViewTableCell closeModalButtonCell = new MVCViewTableCell() { Controller = this.Controller, ChildElements = new MVCViewElementCollection<MVCViewElement> { closeModalButton } };
            closeModalButtonCell.Attributes["align"] = "right";

            return closeModalButtonCell;
        }

        public MVCViewTableCell CreateContentTableCell()
        {
            // The cell uses the dialog's own ChildElements collection. With a close button the
            // title row has two cells, so a span of 2 keeps the content under both of them.
            MVCViewTableCell closeModalButtonCell = new MVCViewTableCell() { Controller = this.Controller, ChildElements = this.ChildElements };

            if (AddCloseButton.Value.Value)
            {
                closeModalButtonCell.ColumnSpan = new IntValueWrapper(2);
            }

            return closeModalButtonCell;
        }

        public MVCViewTable CreateModalDialogFrame()
        {
            // Título:
            MVCViewTableCell titleContentCell = new MVCViewTableCell() { Controller = this.Controller, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            // The title cell starts with an empty collection; overrides of CreateModalTitleContent
            // fill it, and the default leaves it empty.
            this.CreateModalTitleContent(titleContentCell);
            MVCViewTableRow titleRow = new MVCViewTableRow() { CssClass = "FenlalioModalDialogTitleRow", Controller = this.Controller, Cells = new MVCViewTableCellCollection { titleContentCell } };

            if (AddCloseButton.Value.Value)
            {
                MVCViewTableCell closeModalButtonCell = this.CreateCloseModalTableCell();
                titleRow.Cells.Add(closeModalButtonCell);
            }

            // Conteúdo:
            MVCViewTableCell contentCell = CreateContentTableCell();

            MVCViewTableRow itemRow = new MVCViewTableRow() { Controller = this.Controller, Cells = new MVCViewTableCellCollection { contentCell } };

            MVCViewTable modalTable = new MVCViewTable() { Controller = this.Controller, Rows = new MVCViewTableRowCollection { titleRow, itemRow } };
            // The frame table fills the dialog's pixel width.
            modalTable.Width = new Unit(100, UnitType.Percentage);
            return modalTable;
        }
    }
}
