/*
 * Builds a modal dialog as a hidden div. At render time its children are wrapped in a frame table
 * of up to three rows: an optional title row, a content row holding the dialog's own child
 * elements, and an optional actions row. Options are held as value wrappers, and most boolean
 * setters replace null with a fixed default, so later reads of Value.Value find a wrapper.
 * Rendering runs through WriteAttributes, which forces Display to None and applies pixel sizes,
 * and then WriteChildren, which builds the frame and makes it the only child. The open and close
 * triggers and every close button name the dialog by GetFormValueId.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Holds the dialog options and the overridable Create methods. CreateModalDialogFrame calls
    /// each section builder through the virtual method, so a subclass changes one section by
    /// overriding the matching method.
    /// </summary>
    public class MVCViewModalDialogBase : MVCViewDiv
    {
        #region Attributes

        /// <summary>
        /// CloseModalText has no setter and this field is assigned only here, so the property
        /// always returns this same wrapper instance.
        /// </summary>
        private StringValueWrapper _closeModalText = new StringValueWrapper("X");
        /// <summary>
        /// Off by default in this class. MVCViewModalDialog turns it on, and the AddTitle setter
        /// maps null to TRUE rather than FALSE.
        /// </summary>
        private BooleanValueWrapper _addTitle = BooleanValueWrapper.FALSE;
        private StringValueWrapper _titleIconUrl = StringValueWrapper.Empty;
        /// <summary>
        /// Title text. CreateModalTitleCell writes it only when it has a value that is not the
        /// empty string.
        /// </summary>
        private IValueWrapper<string> _dialogTitle = StringValueWrapper.Empty;
        /// <summary>
        /// On by default, so the title cell gets a close button unless this is set to FALSE.
        /// Assigning null also restores TRUE.
        /// </summary>
        private BooleanValueWrapper _addTitleCloseButton = BooleanValueWrapper.TRUE;

        /// <summary>
        /// These client-side flags are all off by default, and their setters turn null into FALSE.
        /// </summary>
        private BooleanValueWrapper _autoOpen = BooleanValueWrapper.FALSE;
        private BooleanValueWrapper _scrollBar = BooleanValueWrapper.FALSE;
        private BooleanValueWrapper _escClose = BooleanValueWrapper.FALSE;
        private BooleanValueWrapper _modalClose = BooleanValueWrapper.FALSE;

        /// <summary>
        /// The actions row and its close button are off by default. These setters store whatever
        /// they are given.
        /// </summary>
        private BooleanValueWrapper _addActionsArea = BooleanValueWrapper.FALSE;
        private BooleanValueWrapper _addActionsAreaCloseBtn = BooleanValueWrapper.FALSE;
        private IValueWrapper<string> _actionsAreaCloseBtnText = StringValueWrapper.Empty;

        /// <summary>
        /// The default size is 500 by 500. WriteAttributes turns each value into a pixel Unit only
        /// when it has a value.
        /// </summary>
        private IntValueWrapper _dialogWidth = new IntValueWrapper(500);
        private IntValueWrapper _dialogHeight = new IntValueWrapper(500);

        /// <summary>
        /// Created empty in the constructor and handed to the actions cell as the same collection.
        /// </summary>
        private MVCViewElementCollection<MVCViewElement> _actionsAreaElements;
        /// <summary>
        /// Off by default. The setter maps null to FALSE.
        /// </summary>
        private BooleanValueWrapper _appendToBody = BooleanValueWrapper.FALSE;
        #endregion

        #region Class Construction
        /// <summary>
        /// Constructor for modal dialog
        /// </summary>
        /// <param name="sentenceCode">Sentence code for the element</param>
        public MVCViewModalDialogBase(string sentenceCode = null)
            : base(sentenceCode)
        {
            this.HasFixedId = BooleanValueWrapper.TRUE;
            // Kept in this class's own field, which CreateModalTitleCell passes to the title
            // span's constructor.
            this.SentenceCode = sentenceCode;
            this._actionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
            // Starts empty so content can be added before rendering. WriteChildren later replaces
            // it with a collection holding only the frame table.
            this.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // An empty trigger collection, so OnClose is not null after construction.
            this.OnClose = new MVCViewElementTriggerCollection();
        }
        #endregion
        public string SentenceCode;

        public MVCViewElementTriggerCollection OnClose { get; set; }
        #region Properties

        #region ModalTitle Properties

        protected override string DefaultCssClass
        {
            get { return "FenlalioModalDialog"; }
        }

        /// <summary>
        /// Keeps the "bModal" marker out of what callers see. Setting "Wide" stores "bModal Wide"
        /// in the base, and reading strips "bModal" and trims, returning "Wide".
        /// </summary>
        public override string CssClass
        {
            get { return base.CssClass.Replace("bModal", "").Trim(); }
            set { base.CssClass = "bModal " + value; }
        }


        /// <summary>
        /// Gets the close modal text.
        /// </summary>
        /// <value>
        /// The close modal text.
        /// </value>
        public StringValueWrapper CloseModalText { get { return this._closeModalText; } }

        /// <summary>
        /// Has no default and is not read anywhere in this class.
        /// </summary>
        public StringValueWrapper AppendToElement { get; set; }

        /// <summary>
        /// Null falls back to FALSE, as in the flag setters below.
        /// </summary>
        public BooleanValueWrapper AppendToBody
        {
            get { return this._appendToBody; }
            set
            {
                if (value == null)
                {
                    this._appendToBody = BooleanValueWrapper.FALSE;
                    return;
                }
                this._appendToBody = value;
            }
        }

        /// <summary>
        /// If <c>true</c>, the modal dialog will be opened on page load.
        /// </summary>
        public BooleanValueWrapper AutoOpen
        {
            get { return this._autoOpen; }
            set
            {
                if (value == null)
                {
                    this._autoOpen = BooleanValueWrapper.FALSE;
                    return;
                }
                this._autoOpen = value;
            }
        }

        /// <summary>
        /// If <c>true</c>, a scrollbar will be presented when the modal dialog is openned.
        /// </summary>
        public BooleanValueWrapper ScrollBar
        {
            get { return this._scrollBar; }
            set
            {
                if (value == null)
                {
                    this._scrollBar = BooleanValueWrapper.FALSE;
                    return;
                }
                this._scrollBar = value;
            }
        }

        /// <summary>
        /// If <c>true</c>, the modal dialog will be closed when user clicks the <c>esc</c> button on the keyboard.
        /// </summary>
        public BooleanValueWrapper EscClose
        {
            get { return this._escClose; }
            set
            {
                if (value == null)
                {
                    this._escClose = BooleanValueWrapper.FALSE;
                    return;
                }
                this._escClose = value;
            }
        }

        /// <summary>
        /// If <c>true</c>, the modal dialog will be closed when users clicks out side of the modal dialog.
        /// </summary>
        public BooleanValueWrapper ModalClose
        {
            get { return this._modalClose; }
            set
            {
                if (value == null)
                {
                    this._modalClose = BooleanValueWrapper.FALSE;
                    return;
                }
                this._modalClose = value;
            }
        }

        /// <summary>
        /// Unlike the flag setters, these setters have no null check. WriteAttributes reads
        /// HasValue on whatever is stored.
        /// </summary>
        public IntValueWrapper DialogWidth { get { return this._dialogWidth; } set { this._dialogWidth = value; } }

        public IntValueWrapper DialogHeight { get { return this._dialogHeight; } set { this._dialogHeight = value; } }

        #region MainTitle Properties

        /// <summary>
        /// Unlike most flags, null here means TRUE, so clearing the value shows the title.
        /// </summary>
        public BooleanValueWrapper AddTitle
        {
            get { return this._addTitle; }
            set
            {
                if (value == null)
                {
                    this._addTitle = BooleanValueWrapper.TRUE;
                    return;
                }
                this._addTitle = value;
            }
        }

        public StringValueWrapper TitleIconUrl { get { return this._titleIconUrl; } set { this._titleIconUrl = value; } }

        public IValueWrapper<string> DialogTitle { get { return this._dialogTitle; } set { this._dialogTitle = value; } }

        /// <summary>
        /// Null restores the TRUE default.
        /// </summary>
        public BooleanValueWrapper AddTitleCloseButton { get { return this._addTitleCloseButton; } set { if (value == null) { this._addTitleCloseButton = BooleanValueWrapper.TRUE; return; } this._addTitleCloseButton = value; } }

        #endregion

        #region ActionsArea Properties

        /// <summary>
        /// CreateModalDialogFrame reads this with Value.Value to decide whether the actions row is
        /// added.
        /// </summary>
        public BooleanValueWrapper AddActionsArea
        {
            get { return this._addActionsArea; }
            set { this._addActionsArea = value; }
        }

        /// <summary>
        /// When true, CreateModalActionsAreaCell appends a button built by
        /// CreateModalActionsAreaCloseElement.
        /// </summary>
        public BooleanValueWrapper AddActionsAreaCloseBtn { get { return this._addActionsAreaCloseBtn; } set { this._addActionsAreaCloseBtn = value; } }

        /// <summary>
        /// Label of the actions-area close button. It is empty by default.
        /// </summary>
        public IValueWrapper<string> ActionsAreaCloseBtnText { get { return this._actionsAreaCloseBtnText; } set { this._actionsAreaCloseBtnText = value; } }

        /// <summary>
        /// Replacing this collection changes what the actions cell shows, because the cell is given
        /// this collection reference itself.
        /// </summary>
        public MVCViewElementCollection<MVCViewElement> ActionsAreaElements { get { return this._actionsAreaElements; } set { this._actionsAreaElements = value; } }

        #endregion

        #endregion
        /// <summary>
        /// Creates a trigger that closes the modal dialog.
        /// </summary>
        /// <returns>The close modal dialog trigger</returns>
        public MVCViewElementCloseModalDialogBoxTrigger CreateCloseModalDialogTrigger()
        {
            // Uses the same id source as the close buttons and CreateOpenModalDialogTrigger, so
            // all of them address the same dialog.
            return new MVCViewElementCloseModalDialogBoxTrigger()
            {
                ModalDialogId = GetFormValueId()
            };
        }

        /// <summary>
        /// Creates a new event trigger that makes a call to open this modal dialog.
        /// </summary>
        /// <returns>The trigger object.</returns>
        public MVCViewElementOpenModalDialogBoxTrigger CreateOpenModalDialogTrigger()
        {
            return new MVCViewElementOpenModalDialogBoxTrigger()
            {
                ModalDialogId = GetFormValueId()
            };
        }

        #region ServerSide code behind

        protected override void AddElementInstructions()
        {
            base.AddElementInstructions();

            // The instruction object receives the whole dialog. It is added after the base call,
            // so it follows the base instructions in the list.
            MVCViewModalDialogBaseInstructions instruction = new MVCViewModalDialogBaseInstructions(this);

            this.Instructions.Add(instruction);
        }

        /// <summary>
        /// Writes the element attributes taking into account the element and its children layout.
        /// </summary>
        /// <param name="writer">The html writer</param>
        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            // Forced to None on every render, so any Display set earlier is overwritten and the
            // div starts hidden.
            this.Display = MVCViewElementDisplay.None;

            // A wrapper without a value leaves Width as it was. The default of 500 becomes
            // Unit.Pixel(500), that is 500px.
            if (this.DialogWidth.HasValue)
            {
                this.Width = Unit.Pixel(this.DialogWidth.Value.Value);
            }

            if (this.DialogHeight.HasValue)
            {
                this.Height = Unit.Pixel(this.DialogHeight.Value.Value);
            }

            // Runs last so the base writes the Display, Width and Height that were just set.
            base.WriteAttributes(writer);
        }


        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // The frame is built while ChildElements still holds the dialog's content, because the
            // content cell takes that collection. Afterwards the frame table is the only child and
            // the original children sit inside its content cell.
            MVCViewTable dialogFrameTable = this.CreateModalDialogFrame();
            this.ChildElements = new MVCViewElementCollection<MVCViewElement>() { dialogFrameTable };

            base.WriteChildren(writer);
        }
        #endregion


        #region Create Sections

        /// <summary>
        /// Rows always go in the order title, content, actions, and only the content row is added
        /// unconditionally. AddTitle and AddActionsArea are read with Value.Value, so each must
        /// hold a value here.
        /// </summary>
        public virtual MVCViewTable CreateModalDialogFrame()
        {
            MVCViewTable TABLE = new MVCViewTable();
            TABLE.Controller = Controller;
            TABLE.Rows = new MVCViewTableRowCollection();
            TABLE.Height = Unit.Percentage(100);
            TABLE.Width = Unit.Percentage(100);
            if (AddTitle.Value.Value)
            {
                MVCViewTableRow modalTitleArea = this.CreateModalTitleRow();
                TABLE.Rows.Add(modalTitleArea);
            }

            MVCViewTableRow modalContentArea = this.CreateModalContentAreaRow();
            TABLE.Rows.Add(modalContentArea);

            if (this.AddActionsArea.Value.Value)
            {
                MVCViewTableRow modalActionsArea = this.CreateModalActionsAreaRow();
                TABLE.Rows.Add(modalActionsArea);
            }
            TABLE.Width = Unit.Percentage(100);
            TABLE.Height = Unit.Percentage(100);
            return TABLE;
        }
        #endregion

        #region Create Title

        #region Creations

        /// <summary>
        /// A single-cell row. Its CSS class is what marks it as the title row.
        /// </summary>
        public virtual MVCViewTableRow CreateModalTitleRow()
        {
            MVCViewTableCell titleCell = this.CreateModalTitleCell();
            MVCViewTableRow titleRow = new MVCViewTableRow();
            titleRow.CssClass = "FenlalioModalDialogTitleRow";
            titleRow.Controller = Controller;
            titleRow.Cells = new MVCViewTableCellCollection() { titleCell };

            return titleRow;
        }

        /// <summary>
        /// The title span is added only when AddTitle has a value, that value is true, and
        /// DialogTitle has a non-empty value. The close button depends only on AddTitleCloseButton.
        /// </summary>
        public virtual MVCViewTableCell CreateModalTitleCell()
        {
            MVCViewTableCell titleCell = new MVCViewTableCell();
            titleCell.Controller = Controller;
            titleCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            titleCell.CssClass = "bTitle";
            if (this._addTitle.HasValue)
            {
                if (this._addTitle.Value.Value)
                {
                    if (this._dialogTitle.HasValue && !this._dialogTitle.Value.Equals(""))
                    {
                        // SentenceCode from the constructor goes to the span, and the span's
                        // ParentElement is set to the title cell before the span is added.
                        MVCViewSpan spanTitle = new MVCViewSpan(this.SentenceCode);
                        spanTitle.Text = this._dialogTitle;
                        spanTitle.ParentElement = titleCell;
                        titleCell.ChildElements.Add(spanTitle);
                    }
                }
            }
            if (this.AddTitleCloseButton.Value.Value)
            {
                MVCViewElement titleCloseElement = this.CreateModalTitleCloseElement();
                titleCell.ChildElements.Add(titleCloseElement);
            }

            return titleCell;
        }

        /// <summary>
        /// Builds the close button floated to the right. Its click comes from
        /// CreateModalCloseElementClick, so overriding that method changes this button and the
        /// actions-area button together.
        /// </summary>
        public virtual MVCViewElement CreateModalTitleCloseElement()
        {
            MVCViewButton titleCloseButton = new MVCViewButton();
            titleCloseButton.Controller = Controller;
            titleCloseButton.CssClass = "FenlalioButton";
            titleCloseButton.Text = CloseModalText;
            titleCloseButton.Attributes.Add("style", "position:relative;float:right;");

            this.CreateModalCloseElementClick(titleCloseButton);

            return titleCloseButton;
        }
        #endregion

        #region Events


        /// <summary>
        /// Appends to OnClick rather than replacing it, so triggers already on the element stay in
        /// its collection.
        /// </summary>
        public virtual void CreateModalCloseElementClick(MVCViewElement element)
        {
            element.OnClick.Add(new MVCViewElementCloseModalDialogBoxTrigger()
            {
                ModalDialogId = GetFormValueId()
            });
        }

        #endregion


        #endregion

        #region Create Content Area

        public virtual MVCViewTableRow CreateModalContentAreaRow()
        {
            MVCViewTableCell modalContentAreaCell = this.CreateModalContentAreaCell();
            MVCViewTableRow titleRow = new MVCViewTableRow();
            titleRow.Controller = Controller;
            titleRow.Cells = new MVCViewTableCellCollection() { modalContentAreaCell };

            return titleRow;
        }

        public virtual MVCViewTableCell CreateModalContentAreaCell()
        {
            MVCViewTableCell modalContentAreaCell = new MVCViewTableCell();
            modalContentAreaCell.Controller = Controller;
            // The id is the client id plus "_content". For example, a dialog with ClientId "help"
            // gets a content cell "help_content".
            modalContentAreaCell.Id = ClientId + "_content";
            // Shares the dialog's ChildElements collection itself, so the cell shows whatever
            // ChildElements held when CreateModalDialogFrame was called.
            modalContentAreaCell.ChildElements = this.ChildElements;
            modalContentAreaCell.CssClass = "bContent";
            MVCViewTableRow thisrow = new MVCViewTableRow();
            thisrow.Controller = Controller;
            thisrow.Cells = new MVCViewTableCellCollection() { modalContentAreaCell };
            return modalContentAreaCell;
        }
        #endregion

        #region Create Actions Area

        public virtual MVCViewTableRow CreateModalActionsAreaRow()
        {
            MVCViewTableCell modalActionsAreaCell = this.CreateModalActionsAreaCell();
            MVCViewTableRow modalActionsAreaRow = new MVCViewTableRow();
            modalActionsAreaRow.Controller = Controller;
            modalActionsAreaRow.Cells = new MVCViewTableCellCollection() { modalActionsAreaCell };

            return modalActionsAreaRow;
        }

        public virtual MVCViewTableCell CreateModalActionsAreaCell()
        {
            MVCViewTableCell modalActionsAreaCell = new MVCViewTableCell();
            modalActionsAreaCell.Controller = Controller;
            // The cell takes ActionsAreaElements itself, so the close button added below is also
            // appended to that collection.
            modalActionsAreaCell.ChildElements = this.ActionsAreaElements;
            modalActionsAreaCell.CssClass = "FenlalioButtonLine bActions";
            if (this.AddActionsAreaCloseBtn.Value.Value)
            {
                MVCViewElement modalActionsAreaCloseElement = this.CreateModalActionsAreaCloseElement();
                modalActionsAreaCell.ChildElements.Add(modalActionsAreaCloseElement);
            }

            return modalActionsAreaCell;
        }

        /// <summary>
        /// Uses the same close click as the title button. It is labelled with
        /// ActionsAreaCloseBtnText and has no positioning style.
        /// </summary>
        public virtual MVCViewElement CreateModalActionsAreaCloseElement()
        {
            MVCViewButton modalActionsAreaCloseButton = new MVCViewButton();
            modalActionsAreaCloseButton.Controller = Controller;
            modalActionsAreaCloseButton.CssClass = "FenlalioButton";
            modalActionsAreaCloseButton.Text = this.ActionsAreaCloseBtnText;

            this.CreateModalCloseElementClick(modalActionsAreaCloseButton);

            return modalActionsAreaCloseButton;
        }

        #endregion
        #endregion
    }

    /// <summary>
    /// Modal dialog element with a title area.
    /// </summary>
    public class MVCViewModalDialog : MVCViewModalDialogBase
    {
        /// <summary>
        /// Constructor for modal dialog
        /// </summary>
        /// <param name="sentenceCode">Sentence code for the element</param>
        public MVCViewModalDialog(string sentenceCode = null)
            : base(sentenceCode)
        {
            // The only difference from the base: the title row is on by default.
            this.AddTitle = BooleanValueWrapper.TRUE;
        }
    }
}
