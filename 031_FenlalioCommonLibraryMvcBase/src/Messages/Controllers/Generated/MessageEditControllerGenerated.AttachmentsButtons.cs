/*
 * Builds the view elements for two rows of the message details table, each only once per
 * controller instance. Row 6 holds an "Attachments:" label, three attachment buttons and an empty
 * validation cell. Row 7 holds an empty label cell and a cell spanning two columns that contains
 * the attachment table. Each Initialize method creates its element only while the backing field is
 * null, sets Controller to this and ParentElement from the container's field, then initializes
 * each child and adds it to the container's Cells or ChildElements. A container's initializer must
 * therefore run before its children's, or the children keep a null ParentElement. The buttons
 * either open a document upload popup, open a company-documents modal, or post to
 * DeleteAllAttachments.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    /// <summary>
    /// Base generated class for controller <c>CommonLibrary.Messages.MessageEdit controller</c>.
    /// </summary>
    /// <remarks>
    /// Model:
    /// <see cref="MessageEditModel" />
    /// </remarks>
    public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
    {
        /// <summary>
        /// Initializes <c>MessageDetailsMessageTableRow6</c> element.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow6Element()
        {
            // Inizialize row: fdsMessageDetails_tblMessageTable_trRow6
            if (_fdsMessageDetailsTblMessageTableTrRow6 == null)
            {
                // The null check turns repeated calls into no-ops. ParentElement is read from
                // _fdsMessageDetailsTblMessageTable now, so the table field must already be set,
                // or this row keeps a null parent.
                _fdsMessageDetailsTblMessageTableTrRow6 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsMessageDetails_tblMessageTable_trRow6",
                    ParentElement = _fdsMessageDetailsTblMessageTable

                };
                // The collection must exist before the cell initializers below add to it. The
                // order of the Adds fixes the column order: label, field, validation.
                _fdsMessageDetailsTblMessageTableTrRow6.Cells = new MVCViewTableCellCollection();

                ///////////////////////////////////
                // Inizialize column: tdCell1
                InitializeMessageDetailsMessageTableRow6Cell1Element();
                // The row field is already assigned at this point, so the cell created by the call
                // above takes this row as its ParentElement.
                _fdsMessageDetailsTblMessageTableTrRow6.Cells.Add(_fdsMessageDetailsTblMessageTableTrRow6TdCell1);

                ///////////////////////////////////
                // Inizialize column: tdCell2
                InitializeMessageDetailsMessageTableRow6Cell2Element();
                _fdsMessageDetailsTblMessageTableTrRow6.Cells.Add(_fdsMessageDetailsTblMessageTableTrRow6TdCell2);

                ///////////////////////////////////
                // Inizialize column: tdCell3
                InitializeMessageDetailsMessageTableRow6Cell3Element();
                _fdsMessageDetailsTblMessageTableTrRow6.Cells.Add(_fdsMessageDetailsTblMessageTableTrRow6TdCell3);
            }
        }

        /// <summary>
        /// Initializes <c>MessageDetailsMessageTableRow6Cell1</c> element.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow6Cell1Element()
        {
            // Inizialize column: fdsMessageDetails_tblMessageTable_trRow6_tdCell1
            if (_fdsMessageDetailsTblMessageTableTrRow6TdCell1 == null)
            {
                // This is the label column (CssClass "Label"). It is created once and parented to
                // the row 6 field as it stands at this moment.
                _fdsMessageDetailsTblMessageTableTrRow6TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageDetails_tblMessageTable_trRow6_tdCell1",
                    CssClass = "Label"
                    ,
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow6
                    
                };
                // The child collection is created before InitializeAttachmentsGenElement runs, so
                // the span can be added right after it is built.
                _fdsMessageDetailsTblMessageTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                ///////////////////////////////////
                // Initialize span: spnAttachmentsGen
                InitializeAttachmentsGenElement();
                // The span is added after its initializer runs, so this adds the instance held in
                // _spnAttachmentsGen, whether it was just created or built by an earlier call.
                _fdsMessageDetailsTblMessageTableTrRow6TdCell1.ChildElements.Add(_spnAttachmentsGen);
            }
        }

        /// <summary>
        /// Initializes <c>AttachmentsGen</c> element.
        /// </summary>
        public virtual void InitializeAttachmentsGenElement()
        {
            // The span is built only once. A second call leaves the existing span, its attributes
            // and its parent unchanged.
            if (_spnAttachmentsGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Attachments:" string.
                StringValueWrapper labelText = new StringValueWrapper("Attachments:");
                _spnAttachmentsGen = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnAttachmentsGen")
                {
                    Controller = this,
                    Id = "spnAttachmentsGen",
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow6TdCell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It then exports
                // the format's values to the client as a data attribute.
                if (_spnAttachmentsGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)_spnAttachmentsGen.Text).Values)
                    {
                    	// Each value becomes an entry with an empty key. A value with no HasValue
                    	// gives an empty string, so the entry count always equals the Values
                    	// count; for example, values "a" and an unset one give two entries, "a"
                    	// and "".
                    	sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues HTML
                    // attribute. An existing attribute of that name is overwritten.
                    _spnAttachmentsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes <c>MessageDetailsMessageTableRow6Cell2</c> element.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow6Cell2Element()
        {
            // Inizialize column: fdsMessageDetails_tblMessageTable_trRow6_tdCell2
            if (_fdsMessageDetailsTblMessageTableTrRow6TdCell2 == null)
            {
                // This is the field column (CssClass "Field") that hosts the three attachment
                // buttons, parented to the row 6 field.
                _fdsMessageDetailsTblMessageTableTrRow6TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageDetails_tblMessageTable_trRow6_tdCell2",
                    CssClass = "Field"
                    ,
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow6
                    
                };
                // The collection is created before the button initializers below, since each
                // button is added to it right after its initializer runs.
                _fdsMessageDetailsTblMessageTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                ///////////////////////////////////
                // Initialize button: CreateDocumentPopup
                InitializeCreateDocumentPopupElement();
                // The buttons are rendered in the order they are added: Upload, then Select from
                // Company Docs, then Remove Attachments.
                _fdsMessageDetailsTblMessageTableTrRow6TdCell2.ChildElements.Add(_btnCreateDocumentPopup);

                ///////////////////////////////////
                // Initialize button: SelectFromCompanyDocsGen
                InitializeSelectFromCompanyDocsGenElement();
                _fdsMessageDetailsTblMessageTableTrRow6TdCell2.ChildElements.Add(_btnSelectFromCompanyDocsGen);

                ///////////////////////////////////
                // Initialize button: _btnDeleteAttachments
                InitializeDeleteAttachmentsElement();
                _fdsMessageDetailsTblMessageTableTrRow6TdCell2.ChildElements.Add(_btnDeleteAttachments);
            }
        }

        /// <summary>
        /// Initializes <c>CreateDocumentPopup</c> element.
        /// </summary>
        public virtual void InitializeCreateDocumentPopupElement()
        {
            // The button and its click trigger are created only once, so Model values read below
            // are captured on the first call only.
            if (_btnCreateDocumentPopup == null)
            {
                // The "Upload" text is shared by HelpText, Title and Text.
                StringValueWrapper buttonText = new StringValueWrapper("Upload");
                _btnCreateDocumentPopup = new MVCViewButton("CommonLibrary.Messages.MessageEdit.btnCreateDocumentPopup")
                {
                    Controller = this,
                    Id = "btnCreateDocumentPopup",
                    CssClass = "AttachmentButtonIcon FenlalioButton",
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow6TdCell2,
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText
                };
                // This is the same sentence-values export as for the span. It applies only when
                // Text is a StringFormatValueWrapper.
                if (_btnCreateDocumentPopup.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)_btnCreateDocumentPopup.Text).Values)
                    {
                    	sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnCreateDocumentPopup.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click handler opens DocumentAlternateUpload/Index in the Documents area as a
                // 750 by 550 resizable popup with scroll bars. It reads Model.Message.Value and
                // Model.ModelKey.Value here, so the message and model key must be available before
                // this button is built.
                _btnCreateDocumentPopup.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {                
                    AreaName = "Documents",
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "Index",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(new[]
                	{
                		new MVCViewArgument()
                		{
                			// The arguments passed to the popup are signatureType, a fixed
                			// saveToCompanyDocs of true, the message's UniqueIdentifier,
                			// checkTimestampBalance and the message's Market. CallBackUrl points
                			// at MessageEdit/AttachAttachments in this controller's area, keyed by
                			// the model key.
                			Name = "signatureType",
                			Value = Model.SignatureType
                		},
                        new MVCViewArgument()
                        {
                            Name = "saveToCompanyDocs",
                            Value = new BooleanValueWrapper(true)
                        },
                		new MVCViewArgument()
                		{
                			Name = "parentUniqueIdentifier",
                			Value = Model.Message.Value.UniqueIdentifier
                		},
                		new MVCViewArgument()
                		{
                			Name = "checkTimestampBalance",
                			Value = Model.CheckTimestampBalance
                		},
                		new MVCViewArgument()
                		{
                			Name = "market",
                			Value = Model.Message.Value.Market
                		}
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "MessageEdit", "AttachAttachments")
                });
                // GetServiceActionConfiguration receives the action this button triggers, in
                // Controller.Action form matching the popup target above, together with the
                // button.
                GetServiceActionConfiguration(new List<string> {"DocumentAlternateUpload.Index"}, _btnCreateDocumentPopup);
            }
        }

        /// <summary>
        /// Initializes <c>SelectFromCompanyDocsGen</c> element.
        /// </summary>
        public virtual void InitializeSelectFromCompanyDocsGenElement()
        {
            // The button is created once. Unlike the Upload button, it gets no CssClass.
            if (_btnSelectFromCompanyDocsGen == null)
            {
                // A single wrapper supplies the help text, title and visible text.
                StringValueWrapper buttonText = new StringValueWrapper("Select from Company Docs");
                _btnSelectFromCompanyDocsGen = new MVCViewButton("CommonLibrary.Messages.MessageEdit.btnSelectFromCompanyDocsGen")
                {
                    Controller = this,
                    Id = "btnSelectFromCompanyDocsGen",
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow6TdCell2,
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText
                };
                // This is the same optional export of format values into data-sentencevalues as
                // the other elements use.
                if (_btnSelectFromCompanyDocsGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)_btnSelectFromCompanyDocsGen.Text).Values)
                    {
                    	sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnSelectFromCompanyDocsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click handler opens AddCompanyDocumentSupport/Index in this controller's
                // area inside the modal with id AddCompanyDocModal, at 800 by 600. EscClose is
                // false and ModalClose is true. No arguments are passed.
                _btnSelectFromCompanyDocsGen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                {                    
                    ModalDialogId = "AddCompanyDocModal",
                    DialogHeight = 600,
                    DialogWidth = 800,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "AddCompanyDocumentSupport",
                    ActionName = "Index"
                });
            }
        }

        /// <summary>
        /// Initializes <c>DeleteAttachments</c> element.
        /// </summary>
        public virtual void InitializeDeleteAttachmentsElement()
        {
            // The button is built once per controller instance; later calls keep the first button
            // and its trigger.
            if (_btnDeleteAttachments == null)
            {
                // The "Remove Attachments" text is shared by HelpText, Title and Text.
                StringValueWrapper buttonText = new StringValueWrapper("Remove Attachments");
                // IsVisible is a delegate, so the condition is evaluated each time it is read, not
                // here. It is true when MessageAttachments has a value and ChildNodesCount is not
                // negative; with a count of 0, !(0 < 0) is true, so the button shows.
                _btnDeleteAttachments = new MVCViewButton("CommonLibrary.Messages.MessageEdit.btnDeleteAttachments")
                {
                    Controller = this,
                    Id = "btnDeleteAttachments",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.MessageAttachments.HasValue && !(Model.MessageAttachments.Value.ChildNodesCount < 0)),
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow6TdCell2,
                    HelpText = buttonText,
                    Title = buttonText,
                    Text = buttonText
                };
                // Format values are exported to data-sentencevalues only when Text is a
                // StringFormatValueWrapper.
                if (_btnDeleteAttachments.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> value in ((StringFormatValueWrapper)_btnDeleteAttachments.Text).Values)
                    {
                    	sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnDeleteAttachments.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts by AJAX to MessageEdit/DeleteAllAttachments in this controller's
                // area, with BlockForm set to true. No arguments are attached.
                _btnDeleteAttachments.OnClick.Add(new MVCViewElementCallActionTrigger()
                {                    
                    AreaName =  AREA_NAME,
                    ControllerName = "MessageEdit",
                    ActionName = "DeleteAllAttachments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // The DeleteAllAttachments action is registered for this button in
                // Controller.Action form, matching the trigger above.
                GetServiceActionConfiguration(new List<string> {"MessageEdit.DeleteAllAttachments"}, _btnDeleteAttachments);
            }
        }

        /// <summary>
        /// Initializes <c>MessageDetailsMessageTableRow6Cell3</c> element.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow6Cell3Element()
        {
            // Inizialize column: fdsMessageDetails_tblMessageTable_trRow6_tdCell3
            if (_fdsMessageDetailsTblMessageTableTrRow6TdCell3 == null)
            {
                // This is the validation column (CssClass "Validation"). It gets no ChildElements
                // collection and no children here.
                _fdsMessageDetailsTblMessageTableTrRow6TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageDetails_tblMessageTable_trRow6_tdCell3",
                    CssClass = "Validation"
                    ,
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow6
                };
            }
        }

        /// <summary>
        /// Initializes <c>MessageDetailsMessageTableRow7</c> element.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow7Element()
        {
            // Inizialize row: fdsMessageDetails_tblMessageTable_trRow7
            if (_fdsMessageDetailsTblMessageTableTrRow7 == null)
            {
                // Row 7 has only two cells. The second cell spans two columns, so the row covers
                // the same three columns as row 6 (1 + 2 = 3).
                _fdsMessageDetailsTblMessageTableTrRow7 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsMessageDetails_tblMessageTable_trRow7",
                    ParentElement = _fdsMessageDetailsTblMessageTable

                };
                // The cell collection is created before the two cells are initialized and added in
                // order.
                _fdsMessageDetailsTblMessageTableTrRow7.Cells = new MVCViewTableCellCollection();

                ///////////////////////////////////
                // Inizialize column: tdCell1
                InitializeMessageDetailsMessageTableRow7Cell1Element();
                // The label cell is added first and stays empty.
                _fdsMessageDetailsTblMessageTableTrRow7.Cells.Add(_fdsMessageDetailsTblMessageTableTrRow7TdCell1);

                ///////////////////////////////////
                // Inizialize column: tdCell2
                InitializeMessageDetailsMessageTableRow7Cell2Element();
                // The spanning cell is added second, after its initializer has built the
                // attachment table inside it.
                _fdsMessageDetailsTblMessageTableTrRow7.Cells.Add(_fdsMessageDetailsTblMessageTableTrRow7TdCell2);
            }
        }

        /// <summary>
        /// Initializes <c>MessageDetailsMessageTableRow7Cell1</c> element.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow7Cell1Element()
        {
            // Inizialize column: fdsMessageDetails_tblMessageTable_trRow7_tdCell1
            if (_fdsMessageDetailsTblMessageTableTrRow7TdCell1 == null)
            {
                // This label cell has no child elements and takes its parent from the row 7 field
                // as it stands now.
                _fdsMessageDetailsTblMessageTableTrRow7TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageDetails_tblMessageTable_trRow7_tdCell1",
                    CssClass = "Label"
                    ,
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow7
                };
            }
        }

        /// <summary>
        /// Initializes <c>MessageDetailsMessageTableRow7Cell2</c> element.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow7Cell2Element()
        {
            // Inizialize column: fdsMessageDetails_tblMessageTable_trRow7_tdCell2
            if (_fdsMessageDetailsTblMessageTableTrRow7TdCell2 == null)
            {
                // ColumnSpan is set to 2 here so that this cell fills the field and validation
                // columns used by row 6.
                _fdsMessageDetailsTblMessageTableTrRow7TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMessageDetails_tblMessageTable_trRow7_tdCell2",
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow7, ColumnSpan = new IntValueWrapper(2)
                    
                    
                };
                // The child collection must exist before the attachment table is added to it
                // below.
                _fdsMessageDetailsTblMessageTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                ///////////////////////////////////
                // Initialize table: AttachmentTable
                InitializeAttachmentTableElement();
                // The table is added after InitializeAttachmentTableElement has set
                // _tblAttachmentTable, so the table's own parent must come from this cell's field,
                // which is already assigned.
                _fdsMessageDetailsTblMessageTableTrRow7TdCell2.ChildElements.Add(_tblAttachmentTable);
            // This assigns a new wrapper with the same span of 2 as the initializer, so the
            // effective column span stays 2.
            _fdsMessageDetailsTblMessageTableTrRow7TdCell2.ColumnSpan = new IntValueWrapper(2);
            }
        }
    }
}
