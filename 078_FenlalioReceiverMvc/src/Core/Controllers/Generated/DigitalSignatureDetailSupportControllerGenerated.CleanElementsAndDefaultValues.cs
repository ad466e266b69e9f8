/*
 * Nulls every controller field that refers to an element of the digital signature detail form, and
 * overrides the model-default step with an empty body. Each field name spells the full chain of
 * element segments from the form down to that element, so a name shows exactly where the element
 * sits. CleanElements walks that tree block by block, for the title, document, signature,
 * certificate and cancel rows of the main table.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    ///<summary>
    ///Base Class for DigitalSignatureDetailSupportController
    ///</summary>
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Sets every page element reference held by this controller to null. The list runs in page
        /// order, parent before child, and each field name extends its parent's name with the
        /// child's prefix and id. No assignment reads another field, so the order has no effect on
        /// the result. After this runs, any code that reads these fields sees null until they are
        /// assigned again. Derived controllers that add element fields of their own can override
        /// this, and should call this version so these fields are still cleared.
        /// </summary>
        protected virtual void CleanElements()
        {
            // The form is the root of the tree. Clearing it alone would leave every nested
            // reference below still set, which is why each descendant is cleared on its own line.
            _frmDigitalSignatureDetailForm = null;
            // The main table has five rows, each cleared as one block: title, document
            // information, signature information, certificate information, cancel button.
            _frmDigitalSignatureDetailFormTblMainTable = null;
            // Row 1 holds only the page title span inside a one-cell nested table.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1 = null;
            // This is the single cell of main row 1. Its name is the row's name with the
            // TdMainTableRow1Cell1 segment appended, the pattern every name below follows.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 = null;
            // Table nested inside that cell, one level below the main table.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1 = null;
            // Only cell of the nested title row, and the parent of the title span.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1 = null;
            // The title span is the only leaf element of main row 1. Every other reference in this
            // block is a container on its path.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1SpnDigitalSignatureDetailTitle = null;
            // Row 2 is the document information fieldset. Its description, name and hash each take
            // one table row, with a label span in cell 1 and a value span in cell 2. An element
            // added to this block must be cleared here as well, or its reference is kept after the
            // others are gone.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2 = null;
            // Single cell of main row 2, the parent of the document information fieldset.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1 = null;
            // Here the fieldset segment is FdsRow2Cell1FieldSet1 and its table is
            // TblFieldSet1Table. Names in this block therefore carry FieldSet1, not the
            // Row3Cell1FieldSet and Row4Cell1FieldSet segments of the next two blocks. A new field
            // in this block has to use the FieldSet1 form.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1 = null;
            // Table inside the fieldset. Each of its three rows is cleared as five references in
            // the same order: row, label cell, label span, value cell, value span.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table = null;
            // Row 1 of the fieldset table holds the description pair.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1 = null;
            // Label span for the description, a child of cell 1 of this row.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1SpnDocumentInformationDescription = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2 = null;
            // Value span for the description, a child of cell 2 of the same row. The Value suffix
            // is the only difference between its last segment and the label span's.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue = null;
            // Row 2 holds the name pair. Its label span name is the table name plus
            // TrFieldSet1TableRow2, TdFieldSet1TableRow2Cell1 and SpnDocumentInformationName.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1SpnDocumentInformationName = null;
            // Value cell of row 2, parent of the name value span.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue = null;
            // Row 3 holds the hash pair, the last row of the document block.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1SpnDocumentInformationHash = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2 = null;
            // Last reference of main row 2. The block for main row 3 starts below.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue = null;
            // Row 3 is the signature information fieldset. Rows 1 to 4 follow the same label and
            // value pattern as row 2: type, date, document hash and the ValIdation value.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3 = null;
            // Single cell of main row 3, the parent of the signature fieldset.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 = null;
            // Unlike row 2, this fieldset segment is FdsRow3Cell1FieldSet with no trailing number,
            // and its table segment is TblRow3Cell1FieldSetTable.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSet = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable = null;
            // Row 1 of the signature table holds the type label and value.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1SpnSignatureInformationType = null;
            // Value cell for the type, parent of the type value span.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue = null;
            // Row 2 holds the date label and value.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue = null;
            // Row 3 holds the document hash label and value. It is a separate reference from the
            // document hash in main row 2.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue = null;
            // Row 4 holds the ValIdation label and value, the last plain label and value pair
            // before the nested block in row 5.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue = null;
            // Row 5 of the signature block nests one more fieldset and table. Its first row holds
            // the detail text area and its second row holds the signature download button. These
            // are the deepest references in the page, six table levels below the form.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5 = null;
            // Single cell of signature row 5. It contains the inner fieldset rather than a span.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1 = null;
            // The inner fieldset's own segment repeats the full Row3Cell1FieldSetTableRow5Cell1
            // path, which is why the names below grow so long.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet = null;
            // Table inside the inner fieldset. It has two rows with one cell each.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1 = null;
            // Cell 1 of inner row 1, parent of the text area.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1 = null;
            // The text area is the only text area reference cleared here.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail = null;
            // Inner row 2 holds only the download button.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1 = null;
            // The signature download button is the last reference of main row 3.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature = null;
            // Row 4 is the certificate information fieldset. Rows 1 to 5 are label and value
            // pairs: serial number, issued to, issuer, ValIdFrom and ValIdUntil.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4 = null;
            // Single cell of main row 4, the parent of the certificate fieldset.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1 = null;
            // Here the fieldset segment is FdsMainTableRow4Cell1FieldSet, while the table below it
            // is TblRow4Cell1FieldSetTable. The two segments in one name therefore start
            // differently, and both must be kept as written.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable = null;
            // Row 1 of the certificate table holds the serial number label and value.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1SpnCertificateInformationSerialNumber = null;
            // Value cell for the serial number.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue = null;
            // Row 2 holds the issued-to label and value.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue = null;
            // Row 3 holds the issuer label and value.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1 = null;
            // This field name is spelled SpnCertificateInfomationIssuer, unlike its value span on
            // the next lines. Any other code that assigns it has to use the same spelling.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1SpnCertificateInfomationIssuer = null;
            // Cell 2 of row 3, parent of the issuer value span.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue = null;
            // Row 4 holds the ValIdFrom label and value.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue = null;
            // Row 5 holds the ValIdUntil label and value.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1SpnCertificateInformationValIdUntil = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2 = null;
            // Last label and value reference before row 6, which adds a third cell.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue = null;
            // Row 6 is the only row with a third cell. Cell 3 holds a nested two-row table with
            // the certificate download icon in row 1 and the download link in row 2, so this row
            // clears more references than the label and value rows.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6 = null;
            // Cell 1 of row 6 holds the state label, as cell 1 does in rows 1 to 5.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1 = null;
            // State label span.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2 = null;
            // State value span, in cell 2 like the other value spans of this fieldset.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue = null;
            // Cell 3 of row 6, the container for the nested download table.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3 = null;
            // The nested table in cell 3 carries Row6Cell1 in its own id segment, while its parent
            // segment is Row6Cell3. The field has to be used under this exact name.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table = null;
            // Row 1 of the nested table, holding the icon.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1 = null;
            // The certificate download icon is the only image reference cleared here.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon = null;
            // Row 2 of the nested table, holding the link.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2 = null;
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1 = null;
            // The certificate download link is the only link reference cleared here and the
            // deepest element of main row 4.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1LnkDownloadCertificateLink = null;
            // Row 5 of the main table holds only the cancel button, in a single cell.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5 = null;
            // Single cell of main row 5.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1 = null;
            // The cancel button is the last reference this method clears. Main row 5 is listed
            // after main row 4, matching page order.
            _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel = null;
        }

        /// <summary>
        /// This replaces the base version without calling it, so nothing the base version would set
        /// runs for this controller. The model's values are left as they are. A derived controller
        /// that needs defaults has to override this again.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
    }
}
