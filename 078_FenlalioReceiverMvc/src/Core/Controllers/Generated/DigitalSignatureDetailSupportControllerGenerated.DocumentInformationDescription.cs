/*
 * Builds, on demand, the "Document Information" fieldset of the digital-signature detail form and
 * the view elements beneath it: a fieldset holding a table, whose first row pairs a bold "File
 * Description:" label with a span showing the model's document description. Each initializer runs
 * only while its backing field is still null, so a second call does nothing. Otherwise it creates
 * the element, links it to this controller and to its parent's field, then calls each child's
 * initializer and adds the child it just built. Work flows top-down, so a parent's field is always
 * set before its children copy it as their ParentElement.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// Controller Generated.
	/// </summary>
	public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
	{
    /// <summary>
    /// Set up only on first call; repeat calls keep the existing fieldset and its children.
    /// ParentElement is read from the enclosing cell's field at this moment, so that cell must be
    /// initialized first or the fieldset gets a null parent.
    /// </summary>
    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1Element()
    {
      if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1 == null)
      {
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1 = new MVCViewFieldSet
        {
          Controller = this,
          Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1",
          ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1
        };

        // The legend is a fixed string and does not depend on the model.
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1.Legend = new StringValueWrapper("Document Information");
        // A new, empty collection is created before any child is added, so the table built next is
        // this fieldset's only child.
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The child initializer reads this fieldset's field for its ParentElement, so the
        // assignment above must come before this call.
        InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableElement();
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table);
      }
    }

    /// <summary>
    /// Builds the table inside the fieldset and then its three rows. The rows are added in call
    /// order, so row 1 renders first.
    /// </summary>
    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableElement()
    {
      if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table == null)
      {
        // The "Content" CSS class is applied to the whole table, not to single rows or cells.
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table = new MVCViewTable
        {
          Controller = this,
          Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table",
          CssClass = "Content",
          ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1
        };

        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // Each row is initialized and then added right away, so the position of each row in
        // ChildElements matches the order of these calls.
        InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow1Element();
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1);

        // Like row 1, this row's initializer runs before its field is added. Whatever it left in
        // that field is what goes into the table.
        InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow2Element();
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2);

        InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow3Element();
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3);
      }
    }

    /// <summary>
    /// Builds row 1: a label cell followed by a value cell. Rows keep cells in a separate Cells
    /// collection, not in ChildElements.
    /// </summary>
    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow1Element()
    {
      if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1 == null)
      {
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1 = new MVCViewTableRow
        {
          Controller = this,
          Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow1",
          ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table
        };

        // The cell collection starts empty, so the two adds below give Cell1 at index 0 and Cell2
        // at index 1.
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1.Cells = new MVCViewTableCellCollection();

        // Cell1 holds the label and Cell2 the bound value. Swapping these pairs would swap their
        // columns.
        InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell1Element();
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1);
        InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell2Element();
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2);
      }
    }

    /// <summary>
    /// Creates the label cell with the "InfoLabel Bold" classes and puts the caption span inside
    /// it.
    /// </summary>
    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell1Element()
    {
      if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1 == null)
      {
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1 = new MVCViewTableCell
        {
          Controller = this,
          Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow1_tdFieldSet1TableRow1Cell1",
          CssClass = "InfoLabel Bold",
          ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1
        };

        // The caption span added below is this cell's only child.
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell1DocumentInformationDescriptionElement();
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1SpnDocumentInformationDescription);
      }
    }

    /// <summary>
    /// Creates the caption span with fixed text. No model value is read here, unlike the value span
    /// built further down.
    /// </summary>
    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell1DocumentInformationDescriptionElement()
    {
      if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1SpnDocumentInformationDescription == null)
      {
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1SpnDocumentInformationDescription = new MVCViewSpan
        {
          Controller = this,
          Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow1_tdFieldSet1TableRow1Cell1_spnDocumentInformationDescription",
          ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1
        };

        // The caption is a plain constant string wrapper.
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1SpnDocumentInformationDescription.Text = new StringValueWrapper("File Description:");
        // The sentence attribute is only written when the text is a format wrapper. For any other
        // wrapper the span gets no data-sentencevalues attribute.
        if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1SpnDocumentInformationDescription.Text is StringFormatValueWrapper)
        {
          List<object> Sentence = new List<object>();
          foreach (IValueWrapper<string> value in (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1SpnDocumentInformationDescription.Text as StringFormatValueWrapper).Values)
          {
            // Each format value becomes an entry with an empty Reference. A value without content
            // becomes an empty string. For example, values "A" and an unset one give
            // [{Reference:"",Value:"A"},{Reference:"",Value:""}].
            Sentence.Add(new { Reference = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
          }

          // The list is stored as JSON in an HTML attribute, so the page can read the format
          // arguments without parsing the rendered text.
          _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1SpnDocumentInformationDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(Sentence);
        }
      }
    }

    /// <summary>
    /// Creates the value cell with the "InfoField" class. Its single child is the span bound to the
    /// model.
    /// </summary>
    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell2Element()
    {
      if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2 == null)
      {
        // ParentElement points at row 1, which has already been assigned when its initializer
        // calls this method.
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2 = new MVCViewTableCell
        {
          Controller = this,
          Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow1_tdFieldSet1TableRow1Cell2",
          CssClass = "InfoField",
          ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1
        };

        // The value span is the only child added to this cell.
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell2DocumentInformationDescriptionValueElement();
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue);
      }
    }

    /// <summary>
    /// Creates the span that shows Model.DocumentInformationDescription. It also ties that model
    /// value back to this span by node id.
    /// </summary>
    public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow1FieldSet1TableRow1Cell2DocumentInformationDescriptionValueElement()
    {
      if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue == null)
      {
        // ValueNode is a lambda, so it reads Model each time it is called. In contrast, Text below
        // is captured once, during this first initialization.
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue = new MVCViewSpan
        {
          Controller = this,
          Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow1_tdFieldSet1TableRow1Cell2_spnDocumentInformationDescriptionValue",
          ValueNode = () => { return Model.DocumentInformationDescription; },
          ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2
        };
        // A value that has no content leaves Text null, so the span starts empty instead of
        // holding a wrapper with nothing in it.
        _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue.Text = Model.DocumentInformationDescription.HasValue ? Model.DocumentInformationDescription : null;
        // This branch fires only when the model's value is itself a format wrapper. In that case
        // its argument values go into the attribute, as in the caption span.
        if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue.Text is StringFormatValueWrapper)
        {
          List<object> Sentence = new List<object>();
          foreach (IValueWrapper<string> value in (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue.Text as StringFormatValueWrapper).Values)
          {
            // A missing argument becomes an empty string, so the JSON array keeps one entry per
            // format value, in the same order.
            Sentence.Add(new { Reference = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
          }

          _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(Sentence);
        }

        // A node id is attached only when the model value exists and is enabled. A disabled value
        // gets no node id here.
        if (!ReferenceEquals(Model.DocumentInformationDescription, null) && Model.DocumentInformationDescription.IsEnabled)
        {
          var _nodeId = new MVCViewElementNodeIdentifier(Model.DocumentInformationDescription);
          // The node name is set to exactly the span's Id, so the model value and the rendered
          // element share one identifier.
          _nodeId.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow1_tdFieldSet1TableRow1Cell2_spnDocumentInformationDescriptionValue";

          // The identifier is stored on the model value itself, which lets later code holding that
          // value find the element built here.
          Model.DocumentInformationDescription.NodeId = _nodeId;
        }
      }
    }
	}
}
