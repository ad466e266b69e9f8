using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// A modal dialog that has the main responsability of presenting a video tutorial help
    /// </summary>
    public sealed class MVCVideoTutorialHelpDialog : MVCViewModalDialogBox
    {
        #region Private Constants

        /// <summary>
        /// Default CSS class of the modal dialog. The modal dialog should implement this property, specifying the default css class of each layout.
        /// </summary>
        protected override string DefaultCssClass { get { return "VideoTutorialHelp"; } }

        #endregion

        #region Properties

        /// <summary>
        /// Get the property used for the label that defines the message of the video tutorial.
        /// </summary>
        public IValueWrapper<string> VideoTutorialMessage { get; set; }

        /// <summary>
        /// Get the property used for the video tutorial title.
        /// </summary>
        public IValueWrapper<string> VideoTutorialHelpTitle { get; set; }

        /// <summary>
        /// Get the property used for the acknowledge video message
        /// </summary>
        public IValueWrapper<string> AcknowledgeVideoLabel { get; set; }

        /// <summary>
        /// Get the property used for the acknowledge video help text
        /// </summary>
        public IValueWrapper<string> AcknowledgeVideoMessage { get; set; }


        /// <summary>
        /// Get the property used for the skip video link text.
        /// </summary>
        public IValueWrapper<string> SkipVideoText { get; set; }

        /// <summary>
        /// Get the property used for the skip video link alternative text.
        /// </summary>
        public IValueWrapper<string> SkipVideoAltText { get; set; }

        /// <summary>
        /// Get the property used for the show video button text.
        /// </summary>
        public IValueWrapper<string> ShowVideoText { get; set; }

        /// <summary>
        /// Get the table that's the container of this and all view table elements.
        /// </summary>
        public MVCViewTable VideoTutorialTable { get; private set; }

        /// <summary>
        /// Acknowledge the presentation of the video
        /// </summary>
        public MVCViewCheckBox AcknowledgeCheckBox { get; private set; }

        /// <summary>
        /// The paired video dialog. It is required at construction, and the help dialog's skip and
        /// open actions build their triggers from it.
        /// </summary>
        public MVCVideoTutorialDialog VideoDialog { get; private set; }
        #endregion

        /// <summary>
        /// Constructor for the <see cref="MVCVideoTutorialHelpDialog"/>.
        /// </summary>
        /// <param name="videoDialog">The video container used to present the helper dialog</param>
        /// <exception cref="ArgumentNullException">If the video dialog is <c>null</c>.</exception>
        public MVCVideoTutorialHelpDialog(MVCVideoTutorialDialog videoDialog)
            : base()
        {
            // Fails early, because the skip link and open button dereference VideoDialog while the
            // content is built.
            if (videoDialog == null)
                throw new ArgumentNullException("videoDialog");

            VideoDialog = videoDialog;
        }
        /// <summary>
        /// Initializes the dialog table
        /// </summary>
        public void InitializeVideoTutorialTable()
        {
            // Each call replaces the table and rebuilds every row, including a new
            // AcknowledgeCheckBox instance.
            VideoTutorialTable = new MVCViewTable();
            VideoTutorialTable.Controller = Controller;
            VideoTutorialTable.Rows = new MVCViewTableRowCollection();
            VideoTutorialTable.Width = System.Web.UI.WebControls.Unit.Percentage(100.0);
            // The content row is built before the button row. Building the content row creates
            // AcknowledgeCheckBox, which the close trigger reads later.
            MVCViewTableRow tableRow = InitializeVideoTutorialContentRow();
            MVCViewTableRow buttonRow = InitializeDialogHelpButtonsRow();
            VideoTutorialTable.Rows.Add(tableRow);
            VideoTutorialTable.Rows.Add(buttonRow);
        }

        #region Initializers
        /// <summary>
        /// Initializes the smarty image for the help dialog.
        /// </summary>
        /// <returns>Returns the created element.</returns>
        public MVCViewImage InitializeSmartyImage()
        {
            MVCViewImage image = new MVCViewImage();
            image.Id = "VideoBigSmartyImage";
            image.Controller = Controller;
            // The image URL is resolved through the controller, so Controller must be set before
            // this runs.
            image.Source = new StringValueWrapper(Controller.GenerateContentUrl("Images/big_smarty_video.png"));

            return image;
        }

        /// <summary>
        /// Initialize the video tutorial row.
        /// </summary>
        /// <returns>The row to contain the help message and video controls.</returns>
        public MVCViewTableRow InitializeVideoTutorialContentRow()
        {
            MVCViewTableRow tableRow;
            MVCViewTableCell firstCell, secondCell;


            MVCViewImage smartyImage = InitializeSmartyImage();
            MVCViewTable helpTable = InitializeHelpTable();

            firstCell = new MVCViewTableCell();
            firstCell.Controller = Controller;
            firstCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { smartyImage };
            
            secondCell = new MVCViewTableCell();
            // Spans two columns so the help table lines up above the skip and open cells of the
            // three-cell button row.
            secondCell.ColumnSpan = new IntValueWrapper(2);
            secondCell.Controller = Controller;
            secondCell.ChildElements = new MVCViewElementCollection<MVCViewElement>() { helpTable };   

            tableRow = new MVCViewTableRow();
            tableRow.Controller = Controller;
            tableRow.Cells = new MVCViewTableCellCollection() {  firstCell, secondCell };

            return tableRow;
        }

        /// <summary>
        /// Initialize the video help table containing the dialog's help message and controls.
        /// </summary>
        /// <returns>The table containing all elements.</returns>
        public MVCViewTable InitializeHelpTable()
        {
            MVCViewTableRow videoMessageRow = InitializeDialogHelpTableRow();
            MVCViewTableRow acknowledgeRow = InitializeAcknowledgeVideoTableRow();
            MVCViewTableRow emptyRow = new MVCViewTableRow();
            // A one-cell spacer row between the message and the acknowledge row. It has no
            // Controller assigned.
            emptyRow.Cells = new MVCViewTableCellCollection() { new MVCViewTableCell() };

            MVCViewTable smartyVideoTable = new MVCViewTable();
            smartyVideoTable.Controller = Controller;
            // Row order is message, spacer, acknowledge.
            smartyVideoTable.Rows = new MVCViewTableRowCollection() { videoMessageRow, emptyRow, acknowledgeRow  };

            return smartyVideoTable;
        }

        /// <summary>
        /// Initialize the tutorial message row.
        /// </summary>
        /// <returns>The row to contain the help message and video controls.</returns>
        public MVCViewTableRow InitializeDialogHelpTableRow()
        {
            MVCViewTableCell rowMessageCell = InitializeDialogHelpMessageCell();

            MVCViewTableRow helpMessageRow = new MVCViewTableRow();
            helpMessageRow.Controller = Controller;
            helpMessageRow.Cells = new MVCViewTableCellCollection() { rowMessageCell };

            return helpMessageRow;
        }

        /// <summary>
        /// Initializes the message cell and place it there
        /// </summary>
        /// <returns>The cell containing the message</returns>
        public MVCViewTableCell InitializeDialogHelpMessageCell()
        {
            MVCViewTableCell cellMessage = new MVCViewTableCell();
            cellMessage.CssClass = "DialogHelpMessage";
            // Spans two columns to cover both the checkbox and label cells of the acknowledge row
            // below.
            cellMessage.ColumnSpan = new IntValueWrapper(2);
            cellMessage.Controller = Controller;
            cellMessage.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewLabel messageInformation = InitializeDialogHelpMessage();
            cellMessage.ChildElements.Add(messageInformation);

            return cellMessage;
        }

        /// <summary>
        /// Initializes a label that represents the dialog message of the video tutorial
        /// </summary>
        /// <returns>The label object containing the dialog message</returns>
        /// <exception cref="System.NullReferenceException">Throws <see cref="System.NullReferenceException"/> if the <c>VideoTutorialMessage</c> is null.</exception>
        public MVCViewLabel InitializeDialogHelpMessage()
        {
            // The message is required; a null wrapper throws instead of rendering an empty label.
            if (VideoTutorialMessage == null)
            {
                throw new System.NullReferenceException("The VideoTutorialMessage cannot be null!");
            }

            MVCViewLabel messageInformation = new MVCViewLabel();
            messageInformation.Controller = Controller;
            messageInformation.Text = VideoTutorialMessage;

            return messageInformation;
        }
        /// <summary>
        /// Initializes a row with acknowledge information and buttons to interact.
        /// </summary>
        /// <returns>The create table row containing the acknowledge and video interaction buttons</returns>
        public MVCViewTableRow InitializeAcknowledgeVideoTableRow()
        {
            MVCViewCheckBox acknowledgeCheckBox = InitializeAcknowledgeVideoCheckBox();
            MVCViewLabel acknowledgeVideoLabel = InitializeAcknowledgeVideoLabel();

            MVCViewTableCell acknowledgeVideoCell = new MVCViewTableCell();
            acknowledgeVideoCell.Controller = Controller;
            acknowledgeVideoCell.ChildElements = new MVCViewElementCollection<MVCViewElement> { acknowledgeVideoLabel };

            MVCViewTableCell acknowledgeCheckBoxCell = new MVCViewTableCell();
            acknowledgeCheckBoxCell.Controller = Controller;
            acknowledgeCheckBoxCell.ChildElements = new MVCViewElementCollection<MVCViewElement> { acknowledgeCheckBox };

            MVCViewTableRow acknowledgeRow = new MVCViewTableRow();
            acknowledgeRow.Controller = Controller;
            acknowledgeRow.Cells = new MVCViewTableCellCollection();
            // The checkbox cell is added before the label cell, so the box renders to the left of
            // its text.
            acknowledgeRow.Cells.Add(acknowledgeCheckBoxCell);
            acknowledgeRow.Cells.Add(acknowledgeVideoCell);

            return acknowledgeRow;
        }
        /// <summary>
        /// Initializes a label that is the label placed near the acknowledge checkbox.
        /// </summary>
        /// <returns>An label containing the help message placed near the acknowledge checkbox.</returns>
        /// <exception cref="System.NullReferenceException">Throws <see cref="System.NullReferenceException"/> if the <c>AcknowledgeVideoLabel</c> is null.</exception>
        public MVCViewLabel InitializeAcknowledgeVideoLabel()
        {
            // The label text is required; a null wrapper throws.
            if (AcknowledgeVideoLabel == null)
            {
                throw new System.NullReferenceException("The AcknowledgeVideoLabel cannot be null!");
            }

            MVCViewLabel label = new MVCViewLabel();
            label.Controller = Controller;
            label.Text = AcknowledgeVideoLabel;

            return label;
        }

        /// <summary>
        /// Initializes a checkbox control for the user to aknowledge the video tutorial was presented.
        /// </summary>
        /// <returns>The acknowledge checkbox</returns>
        public MVCViewCheckBox InitializeAcknowledgeVideoCheckBox()
        {
            // The checkbox is stored on the dialog as well as returned, because the OnClose
            // trigger reads its value when the dialog closes.
            AcknowledgeCheckBox = new MVCViewCheckBox();
            // This fixed id and name mean only one such checkbox can exist on a page.
            AcknowledgeCheckBox.Id = "VideoHelpChk";
            AcknowledgeCheckBox.Controller = Controller;
            AcknowledgeCheckBox.Name = "VideoHelpChk";
            AcknowledgeCheckBox.HelpText = AcknowledgeVideoMessage;
            // Value binding is turned off, so the box starts from its own default state rather
            // than from model data.
            AcknowledgeCheckBox.AvoidValueBinding = BooleanValueWrapper.TRUE;
            // The checkbox is registered for the service action configuration under
            // "MVCControllerBase.RegisterVideoTutorialAcknowledge", the same action name the close
            // trigger calls.
            Controller.GetServiceActionConfiguration(new string[] { "MVCControllerBase.RegisterVideoTutorialAcknowledge" }, AcknowledgeCheckBox);
            return AcknowledgeCheckBox;
        }


        /// <summary>
        /// Creates a row containing the video dialog show action buttons.
        /// </summary>
        public MVCViewTableRow InitializeDialogHelpButtonsRow()
        {
            MVCViewLink skipVideoLink = InitializeSkipVideoLink();
            MVCViewButton openVideoButton = InitializeOpenVideoButton();
            // An empty first cell sits under the image column, so the skip link and open button
            // line up beneath the help table.
            MVCViewTableCell cell1 = new MVCViewTableCell();
            MVCViewTableCell cell2 = new MVCViewTableCell();
            cell2.CssClass = "DialogHelpLinkButtonTd";
            cell2.Controller = Controller;
            cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>() { skipVideoLink };

            MVCViewTableCell cell3 = new MVCViewTableCell();
            cell3.Controller = Controller;
            cell3.ChildElements = new MVCViewElementCollection<MVCViewElement>() { openVideoButton };

            MVCViewTableRow buttonRow = new MVCViewTableRow();
            buttonRow.CssClass = "DialogHelpButtons";
            buttonRow.Controller = Controller;
            buttonRow.Cells = new MVCViewTableCellCollection() { cell1, cell2, cell3 }; //Set the elements to the row
            return buttonRow;
        }

        /// <summary>
        /// Initializes a link that represents the skip action of the tutorial video
        /// </summary>
        /// <returns>The constructed link</returns>
        public MVCViewLink InitializeSkipVideoLink()
        {
            MVCViewLink skipLink = new MVCViewLink();
            skipLink.Id = "videoSkip";
            skipLink.Controller = Controller;
            skipLink.Alt = SkipVideoAltText;
            skipLink.Text = SkipVideoText;
            // Skip hides this help dialog by its client id, using the video dialog's hide script.
            skipLink.OnClick.Add(VideoDialog.CreateCloseVideoTutorialDialogTrigger(ClientId));
            return skipLink;
        }

        /// <summary>
        /// Initializes a a button that represents the tutorial video opening
        /// </summary>
        /// <returns>The constructed button</returns>
        public MVCViewButton InitializeOpenVideoButton()
        {
            MVCViewButton button = new MVCViewButton();
            button.Id = "videoShowBtn";
            button.Controller = Controller;
            button.Text = ShowVideoText;
            // Order matters: the help dialog is hidden first, and then the video dialog is
            // requested and shown.
            button.OnClick.Add(VideoDialog.CreateCloseVideoTutorialDialogTrigger(ClientId));
            button.OnClick.Add(VideoDialog.CreateGetVideoTutorialDialogTrigger());
            return button;
        }
        #endregion

        #region View Code Behind implementation
        /// <summary>
        /// Adds to the collection the element triggers.
        /// </summary>
        protected override void AddElementTriggers()
        {
            base.AddElementTriggers();

            // This replaces any OnClose set earlier. Closing the dialog sends the checkbox state
            // and the page id to RegisterVideoTutorialAcknowledge over Ajax.
            this.OnClose = new MVCViewElementCallActionTrigger() 
            {
                AreaName = Controller.AreaName,
                ControllerName = Controller.ControllerName,
                ActionName = "RegisterVideoTutorialAcknowledge",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // The checkbox is read lazily through a lambda, so the trigger picks up
                        // the instance created when the content is built, not the one at trigger
                        // setup.
                        Name = "check",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => { return this.AcknowledgeCheckBox; }
                        }
                    },
                     new MVCViewArgument()
                    {
                        Name = "pageId",
                        Value = new MVCViewLiteralArgumentValue()
                        {
                            Value = Controller._pageIdLink.Text.Value
                        }
                    }
                })
            };
        }

        /// <summary>
        /// Creates the modal dialog's actual content.
        /// </summary>
        public override void CreateModalContent()
        {
            base.CreateModalContent();
            // The table is rebuilt on every call, and each call appends another copy to
            // ChildElements.
            InitializeVideoTutorialTable();
            if (ChildElements == null)
            {
                ChildElements = new MVCViewElementCollection<MVCViewElement>();
            }

            ChildElements.Add(VideoTutorialTable);
       }
        #endregion

        /// <summary>
        /// Adds a small icon and the help title after the base title content. It spans two columns
        /// to match the content layout.
        /// </summary>
        public override void CreateModalTitleContent(MVCViewTableCell titleContentCell)
        {
            base.CreateModalTitleContent(titleContentCell);

            MVCViewImage imgSquareSmarty = new MVCViewImage()
            {
                Controller = this.Controller,
                Source = new StringValueWrapper(this.Controller.GenerateContentUrl("Images/small_square_smarty.gif"))
            };

            MVCViewSpan titleSpan = new MVCViewSpan()
            {
                Controller = this.Controller,
                Text = this.VideoTutorialHelpTitle
            };

            titleContentCell.ChildElements.Add(imgSquareSmarty);
            titleContentCell.ChildElements.Add(titleSpan);
            titleContentCell.ColumnSpan = new IntValueWrapper(2);
        }
    }
}
