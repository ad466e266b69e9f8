/*
 * Declares, for displaying a receipt's general information, an abstract partial controller whose
 * generic base binds it to FenlalioReceiverReceiptGeneralInfoDisplayModel and which holds a handle
 * to each element of a detail form. Each protected field name extends its container's name by one
 * segment, so the name spells the route from the form down to that element, and the last segment
 * agrees with the declared type. The declaration has no methods and no initializers, so every
 * element field and the private list start as null and stay so until assigned. Because the class
 * is abstract, its fields only exist inside an instance of a derived controller.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Receiver.Entities;
    using Fenlalio.Receiver.Mvc.Core.Models;
    using Fenlalio.Receiver.Services.Contracts;
    
    
    /// <summary>
    /// Fenlalio - Receipt - View the receipt general information (displayable tyoe).
    /// </summary>
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        
        /// <summary>
        /// Area segment as a compile-time constant; it holds the same "Core" text as the namespace
        /// segment and the "Areas/Core" folder in VIEW_NAME, so renaming the area in one place
        /// leaves the three spellings disagreeing.
        /// </summary>
        private const string AREA_NAME = "Core";
        
        /// <summary>
        /// Controller name as a compile-time constant; it drops the "ControllerGenerated" suffix of
        /// the class name, so a class rename does not change this value and the two must be kept in
        /// step by hand.
        /// </summary>
        private const string CONTROLLER_NAME = "DigitalSignatureDetailSupport";
        
        /// <summary>
        /// Application-root virtual path ("~/") of the view; the two literals joined by + fold into
        /// one compile-time constant at build time, so the line split does not change the value.
        /// The folder segment names the display model rather than the controller, so a search for
        /// the controller name alone does not find this view.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Core/Views/FenlalioReceiverReceiptGeneralInfoDisplay/DigitalSignatureDetailSupp" +
            "ortView.aspx";
        
        #region FIELDS
        
        /// <summary>
        /// Root of the naming chain: every other element field's name begins with this one's, so a
        /// search on this prefix lists the whole form. Like all fields here it is protected, so a
        /// derived controller reads and assigns it directly, and it is null until set.
        /// </summary>
        protected MVCViewForm _frmDigitalSignatureDetailForm;
        
        /// <summary>
        /// Outer layout table of the form. Its name gains "TblMainTable", and the fields for the
        /// five main rows below extend that name with "TrMainTableRow1" to "TrMainTableRow5".
        /// </summary>
        protected MVCViewTable _frmDigitalSignatureDetailFormTblMainTable;
        
        /// <summary>
        /// First main row, the title row; its chain goes through a cell and an inner table before
        /// reaching the single span that closes it, so it holds four levels for one piece of text.
        /// </summary>
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1;
        
        protected MVCViewTable _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1;
        
        /// <summary>
        /// Title span, the deepest element of main row 1; unlike the fieldset rows below, this row
        /// pairs no label with a value span.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1SpnDigitalSignatureDetailTitle;
        
        /// <summary>
        /// Second main row; its single cell holds a fieldset whose inner table has three rows, each
        /// pairing a caption with a value.
        /// </summary>
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1;
        
        /// <summary>
        /// Fieldset grouping the document fields of main row 2; its segment "FdsRow2Cell1FieldSet1"
        /// carries a trailing 1, while the fieldsets of rows 3 and 4 have none, so patterns that
        /// search for these names must allow both forms.
        /// </summary>
        protected MVCViewFieldSet _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1;
        
        protected MVCViewTable _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1Table;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1;
        
        /// <summary>
        /// Label span in cell 1 of the first fieldset row. Within each inner row here cell 1 holds
        /// a span and cell 2 holds a span whose name is the same with "Value" appended, so a
        /// caption and its value can be matched by removing that suffix.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1SpnDocumentInformationDescription;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2;
        
        /// <summary>
        /// Value span matching the description label in the same inner row; only its cell segment
        /// (Cell2) and the "Value" suffix set it apart from the label's name.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1SpnDocumentInformationName;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2;
        
        /// <summary>
        /// Value span for the name row; as with the rest of the fieldset, it shares its inner row
        /// with a label span held in a separate cell field.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell2SpnDocumentInformationNameValue;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell1SpnDocumentInformationHash;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2;
        
        /// <summary>
        /// Value span of the third and last row of this fieldset; the row count here is three,
        /// against five in the row-3 fieldset and six in the row-4 fieldset.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1FdsRow2Cell1FieldSet1TblFieldSet1TableTrFieldSet1TableRow3TdFieldSet1TableRow3Cell2SpnDocumentInformationHashValue;
        
        /// <summary>
        /// Third main row; its fieldset's inner table has five rows, the first four laid out as
        /// caption and value pairs and the fifth holding a further nested fieldset.
        /// </summary>
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1;
        
        /// <summary>
        /// Fieldset of main row 3; from here names repeat the "Row3Cell1FieldSet" segment at each
        /// level, which is why the fields below it grow longest.
        /// </summary>
        protected MVCViewFieldSet _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSet;
        
        protected MVCViewTable _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTable;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1;
        
        /// <summary>
        /// Caption span for the signature type; the type field is the first of four caption and
        /// value pairs in this fieldset.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1SpnSignatureInformationType;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell1SpnSignatureInformationDate;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2;
        
        /// <summary>
        /// Value span for the signature date, in cell 2 of inner row 2, next to the caption span
        /// one field above.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow2Cell2SpnSignatureInformationDateValue;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell1SpnSignatureInformationDocumentHash;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2;
        
        /// <summary>
        /// Value span for the document hash held with the signature, in the third inner row; its
        /// matching label is the DocumentHash span in cell 1 of that row.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow3TdRow3Cell1FieldSetTableRow3Cell2SpnSignatureInformationDocumentHashValue;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1;
        
        /// <summary>
        /// Caption span whose name segment is written "ValIdation" with a capital I; this field and
        /// its value span below share that spelling, so any text lookup must use it exactly as
        /// written.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1SpnSignatureInformationValIdation;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2;
        
        /// <summary>
        /// Value span of the fourth pair; it is the last caption and value pair in this fieldset
        /// before the nested fieldset in row 5.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue;
        
        /// <summary>
        /// Fifth inner row of the signature fieldset; unlike rows 1 to 4 it has one cell, which
        /// holds a fieldset nested inside the outer one, adding three more levels to the names.
        /// </summary>
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1;
        
        /// <summary>
        /// Nested fieldset; its segment "FdsRow3Cell1FieldSetTableRow5Cell1FieldSet" repeats most
        /// of the path already in the name, so the names below carry the route twice over.
        /// </summary>
        protected MVCViewFieldSet _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSet;
        
        protected MVCViewTable _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1;
        
        /// <summary>
        /// Text area in the first row of the nested table; it is the only MVCViewTextArea field in
        /// the class, while every other text on the form is an MVCViewSpan.
        /// </summary>
        protected MVCViewTextArea _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1TxaSignatureInformationDetail;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1;
        
        /// <summary>
        /// Button in the second row of the nested table, below the text area; it is one of two
        /// MVCViewButton fields, the other being the cancel button of main row 5.
        /// </summary>
        protected MVCViewButton _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsRow3Cell1FieldSetTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1FdsRow3Cell1FieldSetTableRow5Cell1FieldSetTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1BtnDownloadSignature;
        
        /// <summary>
        /// Fourth main row; its fieldset's inner table has six rows, of which rows 1 to 5 are
        /// caption and value pairs and row 6 adds a third cell.
        /// </summary>
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1;
        
        protected MVCViewFieldSet _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSet;
        
        protected MVCViewTable _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTable;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1SpnCertificateInformationSerialNumber;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2;
        
        /// <summary>
        /// Value span paired with the serial number caption in the first certificate row; every
        /// value span in this fieldset sits in Cell2 of its row.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1SpnCertificateInformationIssuedTo;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2;
        
        /// <summary>
        /// Value span for the issued-to entry in the second certificate row; its label field is the
        /// IssuedTo span one cell earlier.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1;
        
        /// <summary>
        /// Caption span whose segment reads "CertificateInfomationIssuer" while its value span
        /// below reads "CertificateInformationIssuer"; a lookup that derives one name from the
        /// other by adding or removing "Value" gets no match for this pair.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1SpnCertificateInfomationIssuer;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell2SpnCertificateInformationIssuerValue;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell1SpnCertificateInformationValIdFrom;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2;
        
        /// <summary>
        /// Value span for the valid-from entry; both names in this pair use "ValId" with a capital
        /// I, as the "ValIdUntil" pair of the next row also does.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow4TdRow4Cell1FieldSetTableRow4Cell2SpnCertificateInformationValIdFromValue;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1SpnCertificateInformationValIdUntil;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2;
        
        /// <summary>
        /// Value span for the valid-until entry, in the fifth certificate row, the last row laid
        /// out with exactly two cells.
        /// </summary>
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue;
        
        /// <summary>
        /// Sixth certificate row; it holds three cells: caption, value and a third cell that holds
        /// a nested table with an image and a link.
        /// </summary>
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1SpnCertificateInformationState;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2;
        
        protected MVCViewSpan _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue;
        
        /// <summary>
        /// Third cell of row 6; the nested table inside it is named with "Row6Cell1Table" even
        /// though it sits below this Cell3, so that segment does not show which cell holds the
        /// table.
        /// </summary>
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3;
        
        protected MVCViewTable _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1;
        
        /// <summary>
        /// Image in row 1 of the nested table; it is the only MVCViewImage field in the class.
        /// </summary>
        protected MVCViewImage _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon;
        
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1;
        
        /// <summary>
        /// Link in row 2 of the nested table, below the image; it is the only MVCViewLink field in
        /// the class, and its row and cell names repeat the "Row6Cell1Table" segment of their
        /// parent table.
        /// </summary>
        protected MVCViewLink _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1LnkDownloadCertificateLink;
        
        /// <summary>
        /// Fifth and last main row; at three levels it is the shortest chain in the form, with one
        /// cell holding one button.
        /// </summary>
        protected MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5;
        
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1;
        
        /// <summary>
        /// Cancel button of the form; it sits directly in a main table cell and so has no fieldset
        /// or inner table segment in its name.
        /// </summary>
        protected MVCViewButton _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel;
        #endregion
        
        #region PUBLIC PROPERTIES
        #endregion
        
        #region PRIVATE FIELDS
        /// <summary>
        /// List of screen codes; having no initializer, it is null until assigned, and being
        /// private, only declarations of this same partial class can read or set it, which derived
        /// controllers cannot.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion
    }
}
