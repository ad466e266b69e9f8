/*
 * Builds one slice of a form's view element tree. That slice is two rows of a fieldset table: one
 * row pairs a bold "File Name:" label with a span showing the model's DocumentInformationName, and
 * the next row starts with a label cell for a hash. Each initializer creates its element only
 * while its backing field is null. It sets the element's Id and ParentElement, then calls the
 * initializer of each child and adds that child's field to its own Cells or ChildElements.
 * Children are always initialized after their parent's field is assigned, so every ParentElement
 * points at an existing object. The whole tree shares one Model and one controller instance.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Mvc.Core;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Class that handles supportFrmDigitalSignatureDetailForm generated functionality.
    /// </summary>
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
	{
		#region Private Element Initializing methods

#region Element Initializing

        /// <summary>
        /// Initializes element off type MVCViewTableRow named frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2.
        /// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow2Element()
        {
            // The null guard makes this method idempotent. A second call returns without
            // rebuilding anything and without adding the two cells again, so the row never holds
            // duplicate cells. Rebuilding the row requires setting this field back to null first.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2 == null)
            {
                // ParentElement points at the fieldset table's field as it stands at this moment;
                // that field is read here, not assigned.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table,
                };

                // A fresh collection is created before any cell initializer runs, because the Add
                // calls below need a non-null Cells.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2.Cells = new MVCViewTableCellCollection();

                // The initializer must leave its field assigned, because the next line adds that
                // field as it is. An override that skips the assignment would make this row hold a
                // null cell.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1);

                // Cells are added in call order, so the label cell stays first and the value cell
                // second. Swapping these pairs would swap the columns in the rendered row.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell2Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2);
            }
		}
        /// <summary>
        /// Initializes element off type MVCViewTableCell named frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell1.
        /// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell1Element()
        {
            // Same lazy pattern as the row: the cell and its single child span are built together
            // once, and later calls leave the existing cell untouched.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1 == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell1",
                    CssClass = @"InfoLabel Bold",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2,
                };

				// ChildElements must exist before the span initializer runs, since the span is
				// added to it right afterwards.
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span's ParentElement refers to this cell, which is why the cell field is
                // assigned above before this call.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell1DocumentInformationNameElement();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1SpnDocumentInformationName);
			}
		}
        /// <summary>
        /// Initializes element off type MVCViewSpan named frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell1_spnDocumentInformationName.
        /// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell1DocumentInformationNameElement()
        {
            // The label span is built only once. Its text is a fixed literal, so a rebuild would
            // produce the same content.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1SpnDocumentInformationName == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1SpnDocumentInformationName = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell1_spnDocumentInformationName",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1,
                };

                // The label text is a constant wrapper and does not depend on the Model.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1SpnDocumentInformationName.Text = new StringValueWrapper(@"File Name:");

                // Sentence values are emitted only when the text is a format wrapper. For any
                // other wrapper type the span carries no data-sentencevalues attribute.
                if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1SpnDocumentInformationName.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1SpnDocumentInformationName.Text as StringFormatValueWrapper;

                    // The list order follows the wrapper's Values order, so the client sees the
                    // values in the same positions as their placeholders.
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        // A value without content becomes an empty string rather than being
                        // skipped, so the positions stay aligned. For example, Values of
                        // "report.pdf" and an empty wrapper yield [{cssClass:"",
                        // value:"report.pdf"}, {cssClass:"", value:""}].
                        dataSentenceValues.Add(new { cssClass = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    }

					// The list is serialized through the HTML-attribute JSON helper, and the
					// result replaces any earlier value under the same attribute key.
					_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1SpnDocumentInformationName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(dataSentenceValues);
                }
            }
		}
        /// <summary>
        /// Initializes element off type MVCViewTableCell named frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell2.
        /// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell2Element()
        {
            // Builds the value cell once. Its InfoField class sets it apart from the bold label
            // cell beside it.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2 == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell2",
                    CssClass = @"InfoField",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2,
                };

				// The collection is created before the value span is added, just as in the label
				// cell.
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span initializer reads Model, so Model must be set before this cell is first
                // initialized.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell2DocumentInformationNameValueElement();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue);
			}
		}
        /// <summary>
        /// Initializes element off type MVCViewSpan named frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell2_spnDocumentInformationNameValue.
        /// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow2FieldSet1TableRow2Cell2DocumentInformationNameValueElement()
        {
            // The value span is built once. Its Text is a snapshot of the Model taken at that
            // moment, so a later change to Model does not update Text unless this field is reset
            // to null.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue == null)
            {
                // ValueNode is a lambda, so it reads Model.DocumentInformationName each time it is
                // invoked, unlike Text below, which is fixed once here.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell2_spnDocumentInformationNameValue",
                    ValueNode = () => Model.DocumentInformationName,
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2,
                };

                // When the model value has no content, Text is set to null rather than to the
                // empty wrapper, so the span gets no text.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue.Text = Model.DocumentInformationName.HasValue ? Model.DocumentInformationName : null;

                // The Model's wrapper can be a format wrapper. In that case its parts are exposed
                // to the client in the same way as for the label span.
                if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue.Text is StringFormatValueWrapper)
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue.Text as StringFormatValueWrapper;

                    // Values keep their order. A value with no content turns into an empty string,
                    // so the list length always matches the number of values in the wrapper.
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        dataSentenceValues.Add(new { cssClass = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    }

					// This attribute is set only inside this branch. A plain string wrapper
					// therefore leaves the span without data-sentencevalues.
					_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(dataSentenceValues);
                }

                // ReferenceEquals is checked before IsEnabled is read, so a null model node is
                // skipped here instead of throwing. A disabled node also gets no identifier.
                if (!ReferenceEquals(Model.DocumentInformationName, null) && Model.DocumentInformationName.IsEnabled)
                {
                    // The identifier is created from the model node itself, tying that node to a
                    // view element.
                    MVCViewElementNodeIdentifier webCompDocumentInformationNameValueId = new MVCViewElementNodeIdentifier(Model.DocumentInformationName);
                    // The identifier's Name is exactly the span's Id string. The two must stay
                    // identical for the model node and the rendered span to refer to the same
                    // element.
                    webCompDocumentInformationNameValueId.Name = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow2_tdFieldSet1TableRow2Cell2_spnDocumentInformationNameValue";
                    // Assigning NodeId overwrites any identifier the model node held before this
                    // span was built.
                    Model.DocumentInformationName.NodeId = webCompDocumentInformationNameValueId;
                }
            }
		}
        /// <summary>
        /// Initializes element off type MVCViewTableRow named frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow3.
        /// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow3Element()
        {
            // Builds the third fieldset row with the same once-only guard as the second row, so
            // repeated calls add no duplicate cells.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3 == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow3",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table,
                };

                // Cells is created before either cell initializer runs, so both Add calls below
                // have a collection to add to.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3.Cells = new MVCViewTableCellCollection();

                // The label cell is added first, so it renders as the row's first column.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell1Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1);

                // The second cell's initializer must assign its field before this line returns,
                // because the next line adds that field to Cells without a null check.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell2Element();
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3.Cells.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2);
            }
		}
        /// <summary>
        /// Initializes element off type MVCViewTableCell named frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow3_tdFieldSet1TableRow3Cell1.
        /// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell1Element()
        {
            // The hash label cell uses the same bold label class as the file name label, which
            // keeps the two rows visually aligned.
            if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1 == null)
            {
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1_fdsRow2Cell1FieldSet1_tblFieldSet1Table_trFieldSet1TableRow3_tdFieldSet1TableRow3Cell1",
                    CssClass = @"InfoLabel Bold",
                    ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3,
                };

				// ChildElements is created before the hash span initializer runs, because the span
				// is added to it immediately afterwards.
				_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span initializer sets its ParentElement to this cell, so the cell field has
                // to be assigned before this call.
                InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Row2Cell1FieldSet1FieldSet1TableFieldSet1TableRow3FieldSet1TableRow3Cell1DocumentInformationHashElement();
                // The hash label span is added as the cell's only child. Because the Add sits
                // inside the null guard, it runs just once per cell.
                _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1.ChildElements.Add(_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1SpnDocumentInformationHash);
			}
		}

#endregion
#endregion
    }
}
