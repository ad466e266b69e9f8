/*
 * Builds part of a document edit screen's view tree on demand: a lookup button that opens a
 * classification picker in a modal dialog, a span that shows one classification entry's
 * description, and rows and cells of a document information table that hold a description label
 * and text box. Each Initialize method creates its element once into a controller field, reading
 * its ParentElement from another field at that moment. Container methods create their child
 * collection, call the child initializers, then add the fields those calls filled. The call order
 * therefore decides which links exist: a parent must be built before its children, and the label
 * before its text box.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
    {

        #region Elements
        #region DocClassifLookupButton
        /// <summary>
        /// Creates the lookup button once; its ParentElement is read from _lkpDocClassifLookup now,
        /// so if the lookup hasn't been initialized yet the button keeps a null parent.
        /// </summary>
        public virtual void InitializeDocClassifLookupButtonElement()
        {
            // The null check makes repeated calls no-ops, so the click trigger and the service
            // configuration below are attached only once.
            if (this._btnDocClassifLookupButton is null)
            {
                this._btnDocClassifLookupButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnDocClassifLookupButton",

                    ParentElement = this._lkpDocClassifLookup
                };
                    

                // Text isn't assigned in the initializer above, so this branch runs only if the
                // button's default Text is a StringFormatValueWrapper.
                if (this._btnDocClassifLookupButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentence = this._btnDocClassifLookupButton.Text as StringFormatValueWrapper;
                    foreach(var value in sentence.Values)
                    {
                        // Each format value becomes an entry with an empty name and the value as
                        // referenceKey, or an empty string when it has none; values "A" and a
                        // missing one give [{name:"", referenceKey:"A"}, {name:"",
                        // referenceKey:""}].
                        sentenceValues.Add(new { name = string.Empty, referenceKey = value.HasValue ? value.Value : string.Empty });
                    }
                    // The JSON list is stored in the data-sentencevalues attribute, made safe for
                    // an HTML attribute by JsonHelper, so it renders with the element.
                    this._btnDocClassifLookupButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
    
                // Clicking opens SelectDocClassification/Index of this area in the modal
                // "DocClassifModal", 450 high, with Esc and modal close switched off and the title
                // shown; when done, the dialog calls back RefreshDocClassifLookupModal on
                // DocumentEdit with a URL built from the current model key.
                this._btnDocClassifLookupButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    // ASP.NET Modal Dialog ID
                    ModalDialogId = "DocClassifModal",

                    // Modal Dialog Size
                    DialogHeight = 450,

                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = false,
                    ShowTitle = true,
                    IframeScrollBar = true,

                    // Action area
                    AreaName = AREA_NAME,
                    ControllerName = "SelectDocClassification",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument()
                        {
                            // The picker receives one argument, onlyActive, set to the boolean
                            // true.
                            Name = "onlyActive",
                            Value = new BooleanValueWrapper(true)
                        }
                    },
                    
                    
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "DocumentEdit", "RefreshDocClassifLookupModal", false)
                });

                // Applies the service action configuration for the key
                // "SelectDocClassification.Index" to the button, the same action the dialog opens.
                this.GetServiceActionConfiguration(new string[] { "SelectDocClassification.Index" }, this._btnDocClassifLookupButton);
            }
        }
        #endregion

        #region DocClassifSpan
        /// <summary>
        /// Builds a fresh span for one classification entry on every call, with no caching; the row
        /// index goes into the id, so row 2 gives "spnDocClassifSpan_2" and each row's span stays
        /// unique. The span sets only its ParentElement; it isn't added to the parent's children
        /// here, and it is returned to the caller.
        /// </summary>
        public virtual MVCViewSpan InitializeDocClassifSpanElement(MVCViewElement parent, DocClassificationEntryModelValueNode item, int rowIdxDocClassifLookupAC)
        {

            // ValueNode is a lambda, so item.Value.Desc is read each time it is evaluated, while
            // Text is fixed now: the description when the item and its Desc both have values,
            // otherwise null.
            var initialRows = new MVCViewSpan()
            {
                Controller = this,
                Id = $"spnDocClassifSpan_{rowIdxDocClassifLookupAC}",

                ValueNode = () => item.Value.Desc,

                ParentElement = parent,

                Text = item.HasValue && item.Value.Desc.HasValue ? item.Value.Desc : null
            };
    
            // Same sentence-values step as for the button, applied to the span's Text.
            if (initialRows.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentence = initialRows.Text as StringFormatValueWrapper;
                foreach(var value in sentence.Values)
                {
                    sentenceValues.Add(new { name = string.Empty, referenceKey = value.HasValue ? value.Value : string.Empty });
                }
                initialRows.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
    
            // A node id is attached only when the item has a value and its Desc is non-null and
            // enabled; it carries the same name as the span id, which links the model node back to
            // this row's span.
            if (item.HasValue && item.Value.Desc != null && item.Value.Desc.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Desc);
                nodeId.Name = $"spnDocClassifSpan_{rowIdxDocClassifLookupAC}";
                item.Value.Desc.NodeId = nodeId;
            }

            return initialRows;
        }
        #endregion

        #region CTC1_DocumentInformationFieldSet_tblDocumentInformationTable_trRow0_tdCell3
        /// <summary>
        /// Third cell of row 0, used for validation output; it gets no child elements here.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow0Cell3Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3 is null)
            {
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow0_tdCell3",

                    CssClass = "Validation",
                    ParentElement = this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0
                };
                    
            }
        }
        #endregion

        #region CTC1_DocumentInformationFieldSet_tblDocumentInformationTable_trRow1
        /// <summary>
        /// Builds row 1 of the table; its parent is read from the table field, so the table should
        /// exist before this runs.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1 is null)
            {
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow1",
    
                    

                    ParentElement = this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable
                };
    
                // The cell collection must exist before the cells are added; the cells go in as
                // label, field, validation, which is their column order.
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The label cell is built before the field cell, so _lblDescriptionLabel is
                // already set when the text box reads it for AssociatedLabel.
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell1Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell2Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell3Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell3);
            }
        }
        #endregion

        
        #region CTC1_DocumentInformationFieldSet_tblDocumentInformationTable_trRow1_tdCell1
        /// <summary>
        /// Label column of row 1; the cell is assigned before its child is built, so the label's
        /// ParentElement reads this cell rather than null.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell1Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1 is null)
            {
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow1_tdCell1",
    
                    CssClass = "Label",

                    ParentElement = this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1
                };
    
                // The child collection is created before the label is initialized and added to it.
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDescriptionLabelElement();

                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1.ChildElements.Add(this._lblDescriptionLabel);
            }
        }
        #endregion

        #region DescriptionLabel
        /// <summary>
        /// Creates the description label once, keyed by the sentence code
        /// "CommonLibrary.Documents.DocumentEdit.txtDescription", with "Description:" as its Text.
        /// </summary>
        public virtual void InitializeDescriptionLabelElement()
        {
            if (this._lblDescriptionLabel is null)
            {
                // Registers the screen code this label's sentence belongs to; AddIfNew keeps the
                // list free of duplicates when several elements share a screen.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentEdit");
                // AssociatedElementId points the label at the text box by its id "txtDescription",
                // which must match the Id set in InitializeDescriptionElement.
                this._lblDescriptionLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentEdit.txtDescription")
                {
                    Controller = this,
                    Id = "lblDescriptionLabel",


                    ParentElement = this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell1,

                    AssociatedElementId = "txtDescription",

                    Text = new StringValueWrapper("Description:")
                };
    
                // Text is set above as a StringValueWrapper, so this branch runs only if that
                // object is also a StringFormatValueWrapper.
                if (this._lblDescriptionLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentence = this._lblDescriptionLabel.Text as StringFormatValueWrapper;
                    foreach(var value in sentence.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, referenceKey = value.HasValue ? value.Value : string.Empty });
                    }
                    this._lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
    

            }
        }
        #endregion

        
        #region CTC1_DocumentInformationFieldSet_tblDocumentInformationTable_trRow1_tdCell2
        /// <summary>
        /// Field column of row 1, holding the description text box.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell2Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2 is null)
            {
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow1_tdCell2",
    
                    CssClass = "Field",

                    ParentElement = this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1
                };
    
                // The collection is created before the text box is initialized and added.
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDescriptionElement();

                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2.ChildElements.Add(this._txtDescription);
            }
        }
        #endregion

        #region Description
        /// <summary>
        /// Creates the description text box once, bound to the edited document's Description.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (this._txtDescription is null)
            {

                // One empty wrapper is shared by HelpText and Title.
                StringValueWrapper emptyString = new StringValueWrapper("");

                // ValueNode is a lambda read on each evaluation, while Value takes the Description
                // node as it is now; MaxLength limits the input to 300 characters.
                this._txtDescription = new MVCViewTextBox("CommonLibrary.Documents.DocumentEdit.txtDescription")
                {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",


                    
                    ValueNode = () => this.Model.DocumentToEdit.Value.Description,

                    ParentElement = this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell2,

                    HelpText = emptyString,
                    Title = emptyString,

                    Value = this.Model.DocumentToEdit.Value.Description,
                    MaxLength = 300
                };
                    
                // Holds the label only if InitializeDescriptionLabelElement ran first; the row 1
                // initializer keeps that order, and a direct call without it leaves this null.
                this._txtDescription.AssociatedLabel = this._lblDescriptionLabel;

                // The node id is attached only when the document has a value and its Description
                // is non-null and enabled; unlike the span's id it also carries the label text and
                // sentence code.
                if (this.Model.DocumentToEdit.HasValue && this.Model.DocumentToEdit.Value.Description != null && this.Model.DocumentToEdit.Value.Description.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.DocumentToEdit.Value.Description);
                    nodeId.Name = "txtDescription";
                    nodeId.Label = new StringValueWrapper("Description:");
                    nodeId.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentEdit.txtDescription");
                    this.Model.DocumentToEdit.Value.Description.NodeId = nodeId;
                }
            }
        }
        #endregion

        
        #region CTC1_DocumentInformationFieldSet_tblDocumentInformationTable_trRow1_tdCell3
        /// <summary>
        /// Validation column of row 1, created without children.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow1Cell3Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell3 is null)
            {
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow1_tdCell3",
    
                    CssClass = "Validation",
                    ParentElement = this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow1
                };
                    
            }
        }
        #endregion

        #region CTC1_DocumentInformationFieldSet_tblDocumentInformationTable_trRow2
        /// <summary>
        /// Builds row 2 the same way as row 1, with its parent read from the table field.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2 is null)
            {
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow2",
    
                    

                    ParentElement = this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTable
                };
    
                // Cells are added as label, field, validation, each after its initializer has
                // filled the field.
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell1Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell2Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell2);
                InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell3Element();
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2.Cells.Add(this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell3);
            }
        }
        #endregion

        
        #region CTC1_DocumentInformationFieldSet_tblDocumentInformationTable_trRow2_tdCell1
        /// <summary>
        /// Label column of row 2; the cell is assigned before the type label is built, so the
        /// label's parent can read this field.
        /// </summary>
        public virtual void InitializeCTC1DocumentInformationFieldSetDocumentInformationTableRow2Cell1Element()
        {
            if (this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1 is null)
            {
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentInformationFieldSet_tblDocumentInformationTable_trRow2_tdCell1",
    
                    CssClass = "Label",

                    ParentElement = this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2
                };
    
                // The collection is created before the type label is added to it.
                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Fills _lblTypeLabel, which is then added as this cell's only child.
                InitializeTypeLabelElement();

                this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow2TdCell1.ChildElements.Add(this._lblTypeLabel);
            }
        }
        #endregion

        #endregion
    }
}
