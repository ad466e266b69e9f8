/*
 * Provides the generated behaviour of the signature detail screen's controller. It covers clearing
 * the cached page elements, empty model hooks, seven form-post actions and the model factory.
 * Every action binds the posted form into the model, checks credits, calls a before meta action
 * and then a virtual Internal method. After that it calls an after meta action and charges credits
 * only if the action succeeded. Each Internal method by default calls InitializeElements and
 * renders ViewName with the model, so the real work has to come from overrides in a derived
 * controller. CreateModel overrides the base factory and reads two fields that must already hold
 * the current init action and perspective.
 */
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated{
    public abstract partial class SignatureDetailControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models.SignatureDetailModel>
    {
        /// <summary>
        /// Releases every cached page-element reference, one field per element of the page layout.
        /// Each field is set to null so the next render rebuilds elements from the current model
        /// instead of reusing stale objects from an earlier request. A field added to the layout
        /// must also be cleared here, or it keeps its old reference after this call.
        /// </summary>
        protected virtual void CleanElements()
        {
                                                  // The form root is cleared first and the nested
                                                  // table, row and cell fields follow. Every
                                                  // assignment is independent, so the order does not
                                                  // change the outcome.
                                                  _frmDigitalSignatureDetailForm=null;
                                                                                // The indentation of these assignments follows the
                                                                                // nesting of the layout. Each line sits inside the
                                                                                // nearest line above it that is indented one step
                                                                                // less.
                                                                                _tblMain=null;
                                                                                                // The first row of the main table holds a nested
                                                                                                // title table whose single cell contains the title
                                                                                                // icon and the title span.
                                                                                                _tblMainTrMainR1=null;
                                                                                                                _tblMainTrMainR1TdMainC1=null;
                                                                                                                                _tblMainTrMainR1TdMainC1TblMainTitle=null;
                                                                                                                                                _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1=null;
                                                                                                                                                                _tblMainTrMainR1TdMainC1TblMainTitleTrMainTitleR1TdMainTitleC1=null;
                                                                                                                                                                                // The title icon and the title span share one cell,
                                                                                                                                                                                // so both are cleared at the same depth.
                                                                                                                                                                                _imgMainTitleIconP2Gen=null;
                                                                                                                                                                                _spnDigitalSignatureDetailTitle=null;
                                                                                                // The second row holds a fieldset whose table has
                                                                                                // three rows: description, name and hash.
                                                                                                _tblMainTrMainR2=null;
                                                                                                                _tblMainTrMainR2TdMainC2=null;
                                                                                                                                _fdsMainDIFSP2Gen=null;
                                                                                                                                                _fdsMainDIFSP2GenTblMainDIT=null;
                                                                                                                                                                _fdsMainDIFSP2GenTblMainDITTrMainDITR1=null;
                                                                                                                                                                                _fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC1=null;
                                                                                                                                                                                                // In each of these rows, the first cell holds a
                                                                                                                                                                                                // caption span and the second cell holds a span of
                                                                                                                                                                                                // the same name ending in Value.
                                                                                                                                                                                                _spnDocumentInformationDescription=null;
                                                                                                                                                                                _fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC2=null;
                                                                                                                                                                                                _spnDocumentInformationDescriptionValue=null;
                                                                                                                                                                _fdsMainDIFSP2GenTblMainDITTrMainDITR2=null;
                                                                                                                                                                                _fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC3=null;
                                                                                                                                                                                                _spnDocumentInformationName=null;
                                                                                                                                                                                _fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC4=null;
                                                                                                                                                                                                _spnDocumentInformationNameValue=null;
                                                                                                                                                                _fdsMainDIFSP2GenTblMainDITTrMainDITR3=null;
                                                                                                                                                                                _fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC5=null;
                                                                                                                                                                                                _spnDocumentInformationHash=null;
                                                                                                                                                                                _fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC6=null;
                                                                                                                                                                                                _spnDocumentInformationHashValue=null;
                                                                                                // The third row holds the signature-information
                                                                                                // fieldset with four rows: type, date, document
                                                                                                // modified and validation.
                                                                                                _tblMainTrMainR3=null;
                                                                                                                _tblMainTrMainR3TdMainC3=null;
                                                                                                                                _fdsMainSIFSP2Gen=null;
                                                                                                                                                _fdsMainSIFSP2GenTblMainSIT=null;
                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR1=null;
                                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC1=null;
                                                                                                                                                                                                _spnSignatureInformationType=null;
                                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR1TdMainSITC2=null;
                                                                                                                                                                                                _spnSignatureInformationTypeValue=null;
                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR2=null;
                                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC3=null;
                                                                                                                                                                                                _spnSignatureInformationDate=null;
                                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR2TdMainSITC4=null;
                                                                                                                                                                                                _spnSignatureInformationDateValue=null;
                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR3=null;
                                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC5=null;
                                                                                                                                                                                                _spnSignatureInformationDocumentModified=null;
                                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR3TdMainSITC6=null;
                                                                                                                                                                                                _spnSignatureInformationDocumentModifiedValue=null;
                                                                                                                                                                // The fourth row of this fieldset holds more than a
                                                                                                                                                                // caption and a value. Its value cell also holds a
                                                                                                                                                                // validation text span, a date box and an
                                                                                                                                                                // OtherValidation text span, and a third cell holds
                                                                                                                                                                // the buttons.
                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR4=null;
                                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC7=null;
                                                                                                                                                                                                _spnSignatureInformationValidation=null;
                                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8=null;
                                                                                                                                                                                                _spnSignatureInformationValidationValue=null;
                                                                                                                                                                                                _spnSignatureInformationValidationTextValue=null;
                                                                                                                                                                                                _dtmbSignatureInformationValidationDateValue=null;
                                                                                                                                                                                                _spnSignatureInformationValidationTextValueOtherValidation=null;
                                                                                                                                                                                _fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9=null;
                                                                                                                                                                                                // A plain validate button and an OtherValidation one
                                                                                                                                                                                                // share a cell. Both are set to null, and this
                                                                                                                                                                                                // method never checks which of the two the page
                                                                                                                                                                                                // uses.
                                                                                                                                                                                                _btnValidateSiganture=null;
                                                                                                                                                                                                _btnOtherValidationValidateSignature=null;
                                                                                                                // This row field has no tblMain prefix, unlike its
                                                                                                                // neighbours. It is cleared here together with the
                                                                                                                // signature-information block that comes before it.
                                                                                                                _trSignatureDetail=null;
                                                                                                                                // The signature detail row has one cell containing a
                                                                                                                                // fieldset with two rows. The first row holds the
                                                                                                                                // detail text area and the second holds the
                                                                                                                                // download-signature button.
                                                                                                                                _trSignatureDetailTdSDC1=null;
                                                                                                                                                _fdsSDFSP2Gen=null;
                                                                                                                                                                _fdsSDFSP2GenTblSDT=null;
                                                                                                                                                                                _fdsSDFSP2GenTblSDTTrSDTR1=null;
                                                                                                                                                                                                _fdsSDFSP2GenTblSDTTrSDTR1TdSDTC1=null;
                                                                                                                                                                                                                _txaSignatureInformationDetail=null;
                                                                                                                                                                                _fdsSDFSP2GenTblSDTTrSDTR2=null;
                                                                                                                                                                                                _fdsSDFSP2GenTblSDTTrSDTR2TdSDTC2=null;
                                                                                                                                                                                                                _btnDownloadSignature=null;
                                                                                                // The fourth main row holds the
                                                                                                // certificate-information fieldset with six rows:
                                                                                                // serial number, issued to, issuer, valid from,
                                                                                                // valid until and state.
                                                                                                _tblMainTrMainR4=null;
                                                                                                                _tblMainTrMainR4TdMainC4=null;
                                                                                                                                _fdsMainDCIFSP2Gen=null;
                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCIT=null;
                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC1=null;
                                                                                                                                                                                                _spnCertificateInformationSerialNumber=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC2=null;
                                                                                                                                                                                                _spnCertificateInformationSerialNumberValue=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC3=null;
                                                                                                                                                                                                // Only the serial-number row and the issued-to row
                                                                                                                                                                                                // have a third cell. The first holds a download icon
                                                                                                                                                                                                // and the second a download link, cleared further
                                                                                                                                                                                                // down.
                                                                                                                                                                                                _imgDownloadCertificateIcon=null;
                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC4=null;
                                                                                                                                                                                                _spnCertificateInformationIssuedTo=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC5=null;
                                                                                                                                                                                                _spnCertificateInformationIssuedToValue=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC6=null;
                                                                                                                                                                                                _lnkDownloadCertificateLink=null;
                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC7=null;
                                                                                                                                                                                                _spnCertificateInfomationIssuer=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC8=null;
                                                                                                                                                                                                _spnCertificateInformationIssuerValue=null;
                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC9=null;
                                                                                                                                                                                                _spnCertificateInformationValidFrom=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC10=null;
                                                                                                                                                                                                _spnCertificateInformationValidFromValue=null;
                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC11=null;
                                                                                                                                                                                                _spnCertificateInformationValidUntil=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5TdMainDCITC12=null;
                                                                                                                                                                                                _spnCertificateInformationValidUntilValue=null;
                                                                                                                                                                // The sixth certificate row splits the state into a
                                                                                                                                                                // label div and a result div, each holding a normal
                                                                                                                                                                // span and an OtherValidation span. A third cell
                                                                                                                                                                // holds the two validate-certificate buttons.
                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC13=null;
                                                                                                                                                                                                _divCertificateValidationLabel=null;
                                                                                                                                                                                                                _spnCertificateInformationState=null;
                                                                                                                                                                                                                                _spnCertificateInformationStateOtherValidation=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14=null;
                                                                                                                                                                                                _divCertificateValidationResult=null;
                                                                                                                                                                                                                _spnCertificateInformationStateValue=null;
                                                                                                                                                                                                                                _spnCertificateInformationValidUntilValueOtherValidation=null;
                                                                                                                                                                                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15=null;
                                                                                                                                                                                                                _btnDigitalSignatureDetailValidateCertificate=null;
                                                                                                                                                                                                                                _btnOtherValidationDigitalSignatureDetailValidateCertificate=null;

                                                                                                // The summary block starts here. It holds the file
                                                                                                // details and the validation steps panel with its
                                                                                                // three step rows.
                                                                                                _tblMainTrMainR5=null;
                                                                                                                _tblMainTrMainR5TdMainC5=null;
                                                                                                                                // This fieldset sits one level below its row cell,
                                                                                                                                // at the same depth as the other fieldsets on the
                                                                                                                                // page.
                                                                                                                                _fdsRFS=null;
                                                                                                                                                _fdsRFSTblRFST=null;
                                                                                                                                                                _fdsRFSTblRFSTTrRFSR1=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR1TdRFSC1=null;
                                                                                                                                                                                                // Rows one to five each pair a caption label ending
                                                                                                                                                                                                // in Gen with a value label or span. They cover file
                                                                                                                                                                                                // description, file name, signature date, signed by
                                                                                                                                                                                                // and representative.
                                                                                                                                                                                                _lblFileDescriptionGen=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR1TdRFSC2=null;
                                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR1TdRFSC2LblResumeFileDescriptionValue=null;
                                                                                                                                                                _fdsRFSTblRFSTTrRFSR2=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR2TdRFSC3=null;
                                                                                                                                                                                                _lblFileNameGen=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR2TdRFSC4=null;
                                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR2TdRFSC4LblResumeFileNameValue=null;
                                                                                                                                                                _fdsRFSTblRFSTTrRFSR3=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR3TdRFSC5=null;
                                                                                                                                                                                                _lblSignatureDateUTCGen=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR3TdRFSC6=null;
                                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR3TdRFSC6LblResumeSignatureDateValue=null;
                                                                                                                                                                _fdsRFSTblRFSTTrRFSR4=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR4TdRFSC7=null;
                                                                                                                                                                                                _lblSignedByGen=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR4TdRFSC8=null;
                                                                                                                                                                                                _lblResumeSignedByValue=null;
                                                                                                                                                                _fdsRFSTblRFSTTrRFSR5=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR5TdRFSC9=null;
                                                                                                                                                                                                _lblRepresentativeGen=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR5TdRFSC10=null;
                                                                                                                                                                                                _spnResumeRepresentativeValue=null;
                                                                                                                                                                // This row and its single cell are the only fields
                                                                                                                                                                // cleared for it, since this method clears no
                                                                                                                                                                // content element beneath them.
                                                                                                                                                                _fdsRFSTblRFSTTrRFSRSPR1=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSRSPR1TdRFSCSP1=null;
                                                                                                                                                                // The single cell of the sixth row is the parent of
                                                                                                                                                                // the validation steps panel cleared next.
                                                                                                                                                                _fdsRFSTblRFSTTrRFSR6=null;
                                                                                                                                                                                _fdsRFSTblRFSTTrRFSR6TdRFSC11=null;
                                                                                                                                                // The validation steps panel includes both a plain
                                                                                                                                                // revalidate button and an "other validation"
                                                                                                                                                // variant. Both are cleared so neither one survives
                                                                                                                                                // into the next render.
                                                                                                                                                _divRVSPanel=null;
                                                                                                                                                                _divRVSPanelHeader=null;
                                                                                                                                                                                // The panel header is a one-row table. Its first
                                                                                                                                                                                // cell holds the header text label and a date box,
                                                                                                                                                                                // and its second cell holds the revalidate buttons.
                                                                                                                                                                                _divRVSPanelHeaderTblRVSPHT=null;
                                                                                                                                                                                                _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1=null;
                                                                                                                                                                                                                _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1=null;
                                                                                                                                                                                                                                _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC1LblValidationHeaderText=null;
                                                                                                                                                                                                                                                _dtmbValidationHeaderDate=null;
                                                                                                                                                                                                                                _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2=null;
                                                                                                                                                                                                                                                _btnResumeRevalidate=null;
                                                                                                                                                                                                                                                                _btnOtherValidationResumeRevalidate=null;
                                                                                                                                                                // The panel content is a table with exactly three
                                                                                                                                                                // step rows.
                                                                                                                                                                _divRVSPanelContent=null;
                                                                                                                                                                                _tblRVST=null;
                                                                                                                                                                                                // Each step row pairs an image cell with a label
                                                                                                                                                                                                // cell. Step one is document modified, step two
                                                                                                                                                                                                // certificate valid and step three signature
                                                                                                                                                                                                // timestamp, and their names match the model's
                                                                                                                                                                                                // Resume...Icon and Resume... fields.
                                                                                                                                                                                                _trValStep1=null;
                                                                                                                                                                                                                _trValStep1TdRVSC1=null;
                                                                                                                                                                                                                                _imgResumeDocumentModifiedIcon=null;
                                                                                                                                                                                                                _trValStep1TdRVSC2=null;
                                                                                                                                                                                                                                _lblResumeDocumentModified=null;
                                                                                                                                                                                                _trValStep2=null;
                                                                                                                                                                                                                _trValStep2TdRVSC3=null;
                                                                                                                                                                                                                                _imgResumeCertificateValidIcon=null;
                                                                                                                                                                                                                _trValStep2TdRVSC4=null;
                                                                                                                                                                                                                                _lblResumeCertificateValid=null;
                                                                                                                                                                                                _trValStep3=null;
                                                                                                                                                                                                                _trValStep3TdRVSC5=null;
                                                                                                                                                                                                                                _imgResumeSignatureTimestampIcon=null;
                                                                                                                                                                                                                _trValStep3TdRVSC6=null;
                                                                                                                                                                                                                                _lblResumeSignatureTimestamp=null;

                                                                                                // These are the closing row's buttons: cancel, full
                                                                                                // report and summary view. They belong to the main
                                                                                                // table, not to the summary block.
                                                                                                _tblMainTrMainR6=null;
                                                                                                                _tblMainTrMainR6TdMainC6=null;
                                                                                                                                // All three closing buttons share one cell, so none
                                                                                                                                // of them has a cell field of its own.
                                                                                                                                _btnDigitalSignatureDetailCancel=null;
                                                                                                                                _btnViewFullReport=null;
                                                                                                                                _btnViewResume=null;

                                                  // The user business card is a separate region at
                                                  // form level, outside the main table. Its
                                                  // indentation matches the form root.
                                                  _divUserBusinessCard=null;
                                                                                // The business card has a header table with a
                                                                                // profile label and a close image, followed by a
                                                                                // content div that holds a zone element.
                                                                                _divUserBusinessCardHeader=null;
                                                                                                _divUserBusinessCardHeaderTblUBCT=null;
                                                                                                                _divUserBusinessCardHeaderTblUBCTTrUBCR1=null;
                                                                                                                                _divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC1=null;
                                                                                                                                                _lblUserProfileGen=null;
                                                                                                                                _divUserBusinessCardHeaderTblUBCTTrUBCR1TdUBCC2=null;
                                                                                                                                                _imgUBCCloseP2Gen=null;
                                                                                                                                _divUserBusinessCardContent=null;
                                                                                                                                                _divUserBusinessCardContentCtzUserBusinessCardZone=null;

                                                                                                                                
                                                  // The hidden-elements container and the
                                                  // init-validation button are cleared last. They sit
                                                  // outside the visible layout.
                                                  _frmDigitalSignatureDetailFormDivHiddenElements=null;
                                                                                // Its indentation places this button inside the
                                                                                // hidden-elements container, so the two are cleared
                                                                                // together.
                                                                                _btnInitValidation=null;


        }

        /// <summary>
        /// This override is empty, so this generated base sets no model defaults. A derived
        /// controller has to override it if it needs any.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }

         /// <summary>
         /// This override is empty, so no model attributes are initialized at this level.
         /// </summary>
         protected override void InitializeModelAttributes() 
        {
        }

        #region  Actions
        
        /// <summary>
        /// Request validation is turned off for this action, so the posted form data can contain
        /// markup-like text and still reach UpdateValueNodes. Every action below follows the same
        /// pattern: load the model, bind the form, check credits, run the before hook, run the
        /// internal step, run the after hook, then charge credits only when the action succeeded.
        /// </summary>
        [ValidateInput(false)]
        public ActionResult InitializeValidation(FormCollection frmData)
        {
            // A model is created only when model storage is off and no model exists yet. When
            // storage is on, the model is expected to come from storage, so nothing is created
            // here.
            if(!ModelStorageEnabled && Model == null)
                InitializeModel(false);
            // The posted values are bound to the model before the credit check. Even a request
            // that is refused for lack of credits therefore leaves its form values in the model,
            // and a rerendered page shows them.
            UpdateValueNodes(frmData);            DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
            // This is the default result. It is returned unchanged for an AJAX request that is
            // refused by the credit check or by the before hook.
            ActionResult view = new EmptyResult();
            // The credit check key is "SignatureDetail.InitializeValidation", with no ScreenCode
            // prefix. The charge key below does carry the ScreenCode prefix, so the two keys are
            // not the same string.
            if(HasCreditsToPerformAction("SignatureDetail.InitializeValidation"))
            {
                // When the before meta action returns false, the internal step and the after hook
                // are both skipped, and no credits are charged.
                if(ExecuteBeforeActionMetaAction("InitializeValidation"))
                {
                    // Only this path calls the virtual step, so an override never runs when
                    // credits are missing or the before hook refuses. Any result the override
                    // returns replaces the EmptyResult default.
                    view = InitializeValidationInternal(frmData);
                    // The after hook runs before the success check, so anything it records can
                    // affect whether credits are charged.
                    ExecuteAfterActionMetaAction("InitializeValidation");
                    
                    // Credits are charged only after a successful run. A failed action performs
                    // the credit check but takes no charge.
                    if(IsActionSuccesful())
                    {
                        // The charge key is built as ScreenCode plus
                        // ".SignatureDetail.InitializeValidation". For example, a ScreenCode of
                        // "S1" gives "S1.SignatureDetail.InitializeValidation".
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".SignatureDetail.InitializeValidation","SignatureDetail","CommonLibrary");                                                        
                    }
                }
                else
                {
                     // The failure message is added for AJAX and full-page requests alike. The
                     // request type decides only whether a view is rendered.
                     AddExecuteBeforeActionFailedMessage("InitializeValidation");
                    // An AJAX caller gets the empty result and picks up the message some other
                    // way. A full-page request rebuilds the elements and renders the page again.
                    if(!Request.IsAjaxRequest())
                    {
                        // InitializeElements is called before View in every branch that renders,
                        // and the default Internal methods keep the same order.
                        InitializeElements();
                        // The view gets ViewName and the current model, so the page comes back
                        // showing the values that were just bound from the form.
                        view = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Lack of credits only adds a message; nothing is thrown. The page renders again
                // with the current model for a full-page request.
                AddCreditsInsufficientMessage();
                // The AJAX split is the same as in the before-hook branch, so an AJAX caller keeps
                // the EmptyResult and gets no markup.
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    view = View(ViewName, Model);
                }
            }
            // The result is one of three values: EmptyResult for an AJAX refusal, whatever the
            // internal step returned, or the re-rendered page.
            return view;
        }

        /// <summary>
        /// This is the default body for the action: rebuild the elements and render the page. A
        /// derived controller overrides it to do the actual validation work.
        /// </summary>
        protected virtual ActionResult InitializeValidationInternal(FormCollection frmData)
        {                             
            // Unless overridden, a successful run renders the same page as a refused full-page
            // request. The only difference is that credits are charged on success.
            InitializeElements(); 
            return View(ViewName, Model);                              
        }
        
        
        /// <summary>
        /// This action uses the same flow as InitializeValidation, with the key
        /// "RevalidateSignature" for the credit check, the hooks and the charge.
        /// </summary>
        [ValidateInput(false)]
        public ActionResult RevalidateSignature(FormCollection frmData)
        {
            // All seven actions repeat this setup exactly, so any change to model creation or
            // binding has to be made in every action.
            if(!ModelStorageEnabled && Model == null)
                InitializeModel(false);
            // Binding and the reference-data step share one line but still run in order, binding
            // first, so the second call sees the posted values.
            UpdateValueNodes(frmData);            DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
            ActionResult view = new EmptyResult();
            // The credit check is made before any hook runs, so a request without credits reaches
            // neither the before nor the after meta action.
            if(HasCreditsToPerformAction("SignatureDetail.RevalidateSignature"))
            {
                // The before hook takes the bare action name, without the SignatureDetail prefix
                // used in the credit key.
                if(ExecuteBeforeActionMetaAction("RevalidateSignature"))
                {
                    // This result replaces the empty default only on the path where credits are
                    // available and the before hook passes.
                    view = RevalidateSignatureInternal(frmData);
                    // The after hook runs whatever the internal step reported, because no success
                    // check comes before it. Only an exception thrown by the step would skip it.
                    ExecuteAfterActionMetaAction("RevalidateSignature");
                    
                    // IsActionSuccesful is read only after both the internal step and the after
                    // hook have finished.
                    if(IsActionSuccesful())
                    {
                        // The charge key here is ScreenCode plus
                        // ".SignatureDetail.RevalidateSignature".
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".SignatureDetail.RevalidateSignature","SignatureDetail","CommonLibrary");                                                        
                    }
                }
                else
                {
                     // The before-hook failure message names RevalidateSignature, the same name
                     // that was passed to the hook.
                     AddExecuteBeforeActionFailedMessage("RevalidateSignature");
                    // A full-page refusal renders ViewName with the model exactly as it stands
                    // after binding, without running the revalidation step.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        view = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // AddCreditsInsufficientMessage takes no action name, so the same call is made for
                // every action.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    view = View(ViewName, Model);
                }
            }
            // When credits and the before hook both pass, this is exactly the value
            // RevalidateSignatureInternal returned.
            return view;
        }

        /// <summary>
        /// The default body only renders the page again. Derived code supplies the revalidation
        /// step.
        /// </summary>
        protected virtual ActionResult RevalidateSignatureInternal(FormCollection frmData)
        {                             
            // Without an override, revalidation changes nothing in the model and just shows the
            // page with the posted values.
            InitializeElements(); 
            return View(ViewName, Model);                              
        }
        
        
        /// <summary>
        /// This action uses the same flow, with the key "ValidateCertificate".
        /// </summary>
        [ValidateInput(false)]
        public ActionResult ValidateCertificate(FormCollection frmData)
        {
            // A model is created here with InitializeModel(false), and all seven actions pass the
            // same argument.
            if(!ModelStorageEnabled && Model == null)
                InitializeModel(false);
            // As in every action, the posted form is bound before the credit check, so a refused
            // request still changes the model.
            UpdateValueNodes(frmData);            DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
            ActionResult view = new EmptyResult();
            // The credit key is "SignatureDetail.ValidateCertificate", which carries the module
            // prefix but no ScreenCode.
            if(HasCreditsToPerformAction("SignatureDetail.ValidateCertificate"))
            {
                // The before hook's name matches the action's method name, as it does in every
                // action of this class.
                if(ExecuteBeforeActionMetaAction("ValidateCertificate"))
                {
                    // The certificate validation step returns its result here, and that result is
                    // passed on unchanged.
                    view = ValidateCertificateInternal(frmData);
                    // Anything the after hook changes can still affect the success check on the
                    // next line.
                    ExecuteAfterActionMetaAction("ValidateCertificate");
                    
                    // For example, a ScreenCode of "SD" gives the charge key
                    // "SD.SignatureDetail.ValidateCertificate".
                    if(IsActionSuccesful())
                    {
                        // The charge key here is ScreenCode plus
                        // ".SignatureDetail.ValidateCertificate".
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".SignatureDetail.ValidateCertificate","SignatureDetail","CommonLibrary");                                                        
                    }
                }
                else
                {
                     // The message for a refused before hook uses the name "ValidateCertificate".
                     AddExecuteBeforeActionFailedMessage("ValidateCertificate");
                    // The Request.IsAjaxRequest test decides whether a page is rendered. Without
                    // it, an AJAX refusal would return a full page of markup.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        view = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // A lack of credits does not throw and does not reach the certificate step, so the
                // model keeps only the bound values.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    view = View(ViewName, Model);
                }
            }
            // This is the EmptyResult, the internal step's result, or the re-rendered page,
            // depending on the branch taken.
            return view;
        }

        /// <summary>
        /// The default body only renders the page again. Derived code supplies the certificate
        /// validation.
        /// </summary>
        protected virtual ActionResult ValidateCertificateInternal(FormCollection frmData)
        {                             
            // The default certificate step does no validation and returns the page as it stands.
            InitializeElements(); 
            return View(ViewName, Model);                              
        }
        
        
        /// <summary>
        /// This action uses the same flow, with the key "DownloadSignature". An override of the
        /// internal step can return a file result in place of the view.
        /// </summary>
        [ValidateInput(false)]
        public ActionResult DownloadSignature(FormCollection frmData)
        {
            // The model-creation test is the same as in the other actions, including when model
            // storage is on.
            if(!ModelStorageEnabled && Model == null)
                InitializeModel(false);
            // The posted form is bound even for a download, so the model reflects the form fields
            // sent with the download request.
            UpdateValueNodes(frmData);            DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the starting value here too, so an AJAX refusal returns neither a
            // file nor a view.
            ActionResult view = new EmptyResult();
            // The credit key for a signature download is "SignatureDetail.DownloadSignature".
            if(HasCreditsToPerformAction("SignatureDetail.DownloadSignature"))
            {
                if(ExecuteBeforeActionMetaAction("DownloadSignature"))
                {
                    // Whatever result the internal step returns is passed back unchanged, as long
                    // as the credit check and the before hook both passed.
                    view = DownloadSignatureInternal(frmData);
                    // The after hook runs after the internal step has returned its result, which
                    // is already held in view at this point.
                    ExecuteAfterActionMetaAction("DownloadSignature");
                    
                    // A download that reports failure is not charged, even though its credit check
                    // has already passed.
                    if(IsActionSuccesful())
                    {
                        // For example, a ScreenCode of "SD" gives
                        // "SD.SignatureDetail.DownloadSignature". The last two arguments are the
                        // same pair in every action.
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".SignatureDetail.DownloadSignature","SignatureDetail","CommonLibrary");                                                        
                    }
                }
                else
                {
                     // The message for a refused before hook names DownloadSignature.
                     AddExecuteBeforeActionFailedMessage("DownloadSignature");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        view = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits branch never calls DownloadSignatureInternal, so no
                // file is produced.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    view = View(ViewName, Model);
                }
            }
            // Any file result comes only through view, which the internal step set on the success
            // path.
            return view;
        }

        /// <summary>
        /// The default body renders the page rather than returning a file.
        /// </summary>
        protected virtual ActionResult DownloadSignatureInternal(FormCollection frmData)
        {                             
            // Without an override, a download request returns the page view rather than a file.
            InitializeElements(); 
            return View(ViewName, Model);                              
        }
        
        
        /// <summary>
        /// This action uses the same flow, with the key "DownloadCertificate".
        /// </summary>
        [ValidateInput(false)]
        public ActionResult DownloadCertificate(FormCollection frmData)
        {
            // The setup is the same as in every other action: create the model if needed, then
            // bind the form.
            if(!ModelStorageEnabled && Model == null)
                InitializeModel(false);
            UpdateValueNodes(frmData);            DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
            // The EmptyResult default stays in place for an AJAX request refused by either check.
            ActionResult view = new EmptyResult();
            // The credit key for a certificate download is "SignatureDetail.DownloadCertificate".
            if(HasCreditsToPerformAction("SignatureDetail.DownloadCertificate"))
            {
                if(ExecuteBeforeActionMetaAction("DownloadCertificate"))
                {
                    // An override can return the certificate as a file here, and that result is
                    // passed back unchanged.
                    view = DownloadCertificateInternal(frmData);
                    ExecuteAfterActionMetaAction("DownloadCertificate");
                    
                    // The success check follows the after hook, which is also the order in every
                    // other action.
                    if(IsActionSuccesful())
                    {
                        // For example, a ScreenCode of "SD" gives
                        // "SD.SignatureDetail.DownloadCertificate".
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".SignatureDetail.DownloadCertificate","SignatureDetail","CommonLibrary");                                                        
                    }
                }
                else
                {
                     // The message for a refused before hook names DownloadCertificate.
                     AddExecuteBeforeActionFailedMessage("DownloadCertificate");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        view = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits, the certificate step is skipped and only the message is added.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    view = View(ViewName, Model);
                }
            }
            // The returned value is the EmptyResult, the download step's result, or the
            // re-rendered page.
            return view;
        }

        /// <summary>
        /// The default body renders the page rather than returning a file.
        /// </summary>
        protected virtual ActionResult DownloadCertificateInternal(FormCollection frmData)
        {                             
            // Without an override, a certificate download only renders the page again.
            InitializeElements(); 
            return View(ViewName, Model);                              
        }
        
        
        /// <summary>
        /// Closing the page also goes through the credit check and is charged when it succeeds, the
        /// same as the other actions.
        /// </summary>
        [ValidateInput(false)]
        public ActionResult DigitalSignatureDetailClose(FormCollection frmData)
        {
            // Even the close action builds and binds the model before anything else happens.
            if(!ModelStorageEnabled && Model == null)
                InitializeModel(false);
            UpdateValueNodes(frmData);            DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
            ActionResult view = new EmptyResult();
            // The credit key for closing is "SignatureDetail.DigitalSignatureDetailClose", so
            // closing needs credits just as the other actions do.
            if(HasCreditsToPerformAction("SignatureDetail.DigitalSignatureDetailClose"))
            {
                // A refused before hook leaves the page open: the close step is never called.
                if(ExecuteBeforeActionMetaAction("DigitalSignatureDetailClose"))
                {
                    // The close step's result becomes the response, so any navigation away from
                    // the page has to come from an override.
                    view = DigitalSignatureDetailCloseInternal(frmData);
                    // The after hook is called with "DigitalSignatureDetailClose", the same name
                    // the before hook received.
                    ExecuteAfterActionMetaAction("DigitalSignatureDetailClose");
                    
                    // Closing is charged only after the success check, in the same way as the
                    // other actions.
                    if(IsActionSuccesful())
                    {
                        // The charge key here is ScreenCode plus
                        // ".SignatureDetail.DigitalSignatureDetailClose".
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".SignatureDetail.DigitalSignatureDetailClose","SignatureDetail","CommonLibrary");                                                        
                    }
                }
                else
                {
                     // The message for a refused before hook names DigitalSignatureDetailClose.
                     AddExecuteBeforeActionFailedMessage("DigitalSignatureDetailClose");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        view = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // A lack of credits adds the message and, for a full-page request, shows the page
                // again instead of closing it.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    view = View(ViewName, Model);
                }
            }
            // The returned value is the EmptyResult, the close step's result, or the re-rendered
            // page.
            return view;
        }

        /// <summary>
        /// This default close step does not close or redirect. It only calls InitializeElements and
        /// renders ViewName with the model.
        /// </summary>
        protected virtual ActionResult DigitalSignatureDetailCloseInternal(FormCollection frmData)
        {                             
            // The order is the same as in every default step: initialize the elements, then build
            // the view.
            InitializeElements(); 
            return View(ViewName, Model);                              
        }
        
        
        /// <summary>
        /// This action switches the view. Its name is spelled "ChangePesrpective" in the method
        /// name, the credit key, the hook name and the charge key alike, so all of these have to
        /// keep that exact spelling to match each other.
        /// </summary>
        [ValidateInput(false)]
        public ActionResult ChangePesrpective(FormCollection frmData)
        {
            // The setup is the same as in every other action: create the model if needed, then
            // bind the form before the checks.
            if(!ModelStorageEnabled && Model == null)
                InitializeModel(false);
            UpdateValueNodes(frmData);            DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
            ActionResult view = new EmptyResult();
            // The credit key is "SignatureDetail.ChangePesrpective", spelled exactly like the
            // method name.
            if(HasCreditsToPerformAction("SignatureDetail.ChangePesrpective"))
            {
                if(ExecuteBeforeActionMetaAction("ChangePesrpective"))
                {
                    // The perspective change happens only through an override, and its result is
                    // returned as is.
                    view = ChangePesrpectiveInternal(frmData);
                    ExecuteAfterActionMetaAction("ChangePesrpective");
                    
                    // For example, a ScreenCode of "SD" gives
                    // "SD.SignatureDetail.ChangePesrpective".
                    if(IsActionSuccesful())
                    {
                        // The charge key here is ScreenCode plus
                        // ".SignatureDetail.ChangePesrpective".
                        CreditManagementHelper.CreditViewAction(this,ScreenCode + ".SignatureDetail.ChangePesrpective","SignatureDetail","CommonLibrary");                                                        
                    }
                }
                else
                {
                     // The message for a refused before hook names ChangePesrpective.
                     AddExecuteBeforeActionFailedMessage("ChangePesrpective");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        view = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits, the perspective step is skipped and only the message is added.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    view = View(ViewName, Model);
                }
            }
            // The returned value is the EmptyResult, the perspective step's result, or the
            // re-rendered page.
            return view;
        }

        /// <summary>
        /// The default body renders the page again. The model keeps the perspective it already had.
        /// </summary>
        protected virtual ActionResult ChangePesrpectiveInternal(FormCollection frmData)
        {                             
            // The default step only calls InitializeElements and renders the page.
            InitializeElements(); 
            return View(ViewName, Model);                              
        }

        #endregion

        #region Elements DataBinding 

        /// <summary>
        /// This method is empty at this level, so no form data is copied into the model here. The
        /// binding used by the actions comes from UpdateValueNodes.
        /// </summary>
        public virtual void FillModelWithDigitalSignatureDetailFormFormData(System.Web.Mvc.FormCollection frmData)
        {        
            
        }        
        #region Reference Data version Norm update


        /// <summary>
        /// This method is called by every action right after binding, but it has an empty body
        /// here.
        /// </summary>
        private  void DigitalSignatureDetailFormUpdateReferenceDataVersionNorm() 
        {
                        
        }

        #endregion


        #region Data dynamic extensible attributes update


        /// <summary>
        /// This method has an empty body and is not called anywhere in this class.
        /// </summary>
        private void DigitalSignatureDetailFormExtensibleAttributesUpdate() 
        {
                        
        }

        #endregion


        #endregion

        /// <summary>
        /// The model is built from _currentInitAction and _currentPerspective, so those two fields
        /// must be set before the model is created.
        /// </summary>
        protected override SignatureDetailModel CreateModel()
        {
            // Each call creates a new SignatureDetailModel, and nothing is cached in this method.
            return new SignatureDetailModel(_currentInitAction,_currentPerspective);
        }
    }
}
