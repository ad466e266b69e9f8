/*
 * Builds part of the digital signature detail form's view tree out of view-element objects, each
 * kept in a controller field. These are a certificate icon, a "Download" link in the row below it,
 * and the bottom row whose cell holds the cancel button. Every initializer returns at once if its
 * field is already set, so repeated calls build nothing twice. Otherwise it creates the element,
 * gives it this controller, an Id and the parent element read from the parent's field, and stores
 * it. Container initializers then create an empty child collection, call the child's initializer
 * and add the child from its field. Both the icon and the link post back to the
 * DownloadCertificate action.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    public abstract partial class DigitalSignatureDetailSupportControllerGenerated: FenlalioReceiverSupportControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        #region Elements Initialization Methods
        /// <summary>
        /// Creates the certificate icon image inside the first cell of the inner table's first row,
        /// and makes clicking it post the form back to DownloadCertificate.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow1Row4Cell1FieldSetTableRow6Cell1TableRow1Cell1DownloadCertificateIconElement() {
            // Null guard: once the icon field is set, later calls leave the existing image, its Id
            // and its triggers unchanged.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon == null) {
                MVCViewImage tmpMVCViewImage = new MVCViewImage(null);
                tmpMVCViewImage.Controller = this;
                // The Id chains every ancestor Id with underscores and ends in
                // imgDownloadCertificateIcon. Each element in this file builds its Id from its
                // parent's Id this way, so they stay unique across the whole form.
                tmpMVCViewImage.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3_tblRow4Cell1FieldSetTableRow6Cell1Table_trRow4Cell1FieldSetTableRow6Cell1TableRow1_tdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1_imgDownloadCertificateIcon";
                // The parent comes from the first-row cell's field. If that field is still null
                // when this runs, the image gets a null ParentElement, so the cell must be
                // assigned first.
                tmpMVCViewImage.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1;
                // The image source is the content URL that GenerateContentUrl returns for the
                // relative path, wrapped as a fixed string value.
                tmpMVCViewImage.Source = new StringValueWrapper(GenerateContentUrl(@"Images\CertificadoDigital.png"));
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon = tmpMVCViewImage;
                // The click trigger targets this controller's own area and controller. It is a
                // full, non-Ajax postback that submits the form (BypassFormSubmit is false) and
                // blocks it while the request runs.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "DownloadCertificate",
                            UseAjax = false,
                            BlockForm = true});
                // Runs after the trigger is attached. It passes the icon to
                // GetServiceActionConfiguration under the same
                // "DigitalSignatureDetailSupport.DownloadCertificate" key that the link also uses.
                this.GetServiceActionConfiguration(new string[] {"DigitalSignatureDetailSupport.DownloadCertificate"}, this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon);
            }
        }

        /// <summary>
        /// Builds the inner table's second row, which holds one cell with the download link. Its
        /// parent is the inner table's field, not a cell.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Element() {
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2 == null) {
                MVCViewTableRow tmpMVCViewTableRow = new MVCViewTableRow(null);
                tmpMVCViewTableRow.Controller = this;
                tmpMVCViewTableRow.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3_tblRow4Cell1FieldSetTableRow6Cell1Table_trRow4Cell1FieldSetTableRow6Cell1TableRow2";
                tmpMVCViewTableRow.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table;
                // The row is stored in its field before the cell initializer runs, because that
                // initializer reads this field as the cell's ParentElement. Reversing the order
                // would leave the cell with a null parent on first build.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2 = tmpMVCViewTableRow;
                // The Cells collection must exist before the add below. The child initializer does
                // not touch it, so creating it here is enough.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2.Cells = new MVCViewTableCellCollection();
                // Fills the cell field. If the field was already set, the call leaves it unchanged
                // and the existing cell is still added below.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Row4Cell1FieldSetTableRow6Cell1TableRow2Cell1Element();
                // Adds whatever the cell field holds after the call above, so the row's Cells ends
                // up with exactly this one cell on first build.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the second row, whose only child is the download link.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Row4Cell1FieldSetTableRow6Cell1TableRow2Cell1Element() {
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1 == null) {
                MVCViewTableCell tmpMVCViewTableCell = new MVCViewTableCell(null);
                tmpMVCViewTableCell.Controller = this;
                tmpMVCViewTableCell.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3_tblRow4Cell1FieldSetTableRow6Cell1Table_trRow4Cell1FieldSetTableRow6Cell1TableRow2_tdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1";
                tmpMVCViewTableCell.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2;
                // Stored before the link initializer runs, because the link reads this field as
                // its ParentElement.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1 = tmpMVCViewTableCell;
                // Child collection is created before the link is added to it below.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Row4Cell1FieldSetTableRow6Cell1TableRow2Cell1DownloadCertificateLinkElement();
                // Adds the link from its field, so the cell's ChildElements holds one element
                // after the first build.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1LnkDownloadCertificateLink);
            }
        }

        /// <summary>
        /// Builds the "Download" text link. Its click behaviour and service-action key are the same
        /// as the icon's, so either element starts the same DownloadCertificate postback.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow4MainTableRow4Cell1MainTableRow4Cell1FieldSetRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Row4Cell1FieldSetTableRow6Cell1TableRow4Cell1FieldSetTableRow6Cell1TableRow2Row4Cell1FieldSetTableRow6Cell1TableRow2Cell1DownloadCertificateLinkElement() {
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1LnkDownloadCertificateLink == null) {
                MVCViewLink tmpMVCViewLink = new MVCViewLink(null);
                tmpMVCViewLink.Controller = this;
                tmpMVCViewLink.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_fdsMainTableRow4Cell1FieldSet_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell3_tblRow4Cell1FieldSetTableRow6Cell1Table_trRow4Cell1FieldSetTableRow6Cell1TableRow2_tdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1_lnkDownloadCertificateLink";
                tmpMVCViewLink.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1;
                // The link text is a fixed string wrapper holding "Download".
                tmpMVCViewLink.Text = new StringValueWrapper("Download");
                // OpenInNewWindow is a delegate wrapper that is evaluated when read and always
                // yields false, so the link stays in the current window.
                tmpMVCViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; });
                // Stored before the Text check below, which reads the link back through this
                // field.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1LnkDownloadCertificateLink = tmpMVCViewLink;
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. For any other wrapper type the link gets no
                // data-sentencevalues attribute.
                if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1LnkDownloadCertificateLink.Text is StringFormatValueWrapper) {
                    List<object> tmpList = new List<object>();
                    StringFormatValueWrapper tmpValue = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1LnkDownloadCertificateLink.Text as StringFormatValueWrapper;
                    // One list entry per format value, in the order the wrapper's Values yields
                    // them.
                    foreach (IValueWrapper<System.String> tmpValueElement in tmpValue.Values) {
                        // Each entry is an anonymous object with an empty Label. A value whose
                        // HasValue is false becomes an empty string. For example, values "A" and
                        // an unset one give [{Label:"",Value:"A"},{Label:"",Value:""}].
                        tmpList.Add(new
                           {
                         Label = string.Empty,
                         Value = (tmpValueElement.HasValue == true ? tmpValueElement.Value : string.Empty)
                     });
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute, so it
                    // can be stored as an HTML attribute value under data-sentencevalues.
                    this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1LnkDownloadCertificateLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpList);
                }
                // Same trigger settings as the icon: a non-Ajax postback to DownloadCertificate on
                // this area and controller that submits and blocks the form.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1LnkDownloadCertificateLink.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "DownloadCertificate",
                            UseAjax = false,
                            BlockForm = true});
                // Registers the link under the same service-action key as the icon, after its
                // click trigger has been added.
                this.GetServiceActionConfiguration(new string[] {"DigitalSignatureDetailSupport.DownloadCertificate"}, this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1FdsMainTableRow4Cell1FieldSetTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1LnkDownloadCertificateLink);
            }
        }

        /// <summary>
        /// Builds the main table's fifth row, directly under the main table, holding one cell.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow5Element() {
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5 == null) {
                MVCViewTableRow tmpMVCViewTableRow = new MVCViewTableRow(null);
                tmpMVCViewTableRow.Controller = this;
                tmpMVCViewTableRow.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow5";
                tmpMVCViewTableRow.ParentElement = this._frmDigitalSignatureDetailFormTblMainTable;
                // Stored before the cell initializer runs, because that cell reads this field as
                // its ParentElement.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5 = tmpMVCViewTableRow;
                // The Cells collection is created empty before the single cell is added.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5.Cells = new MVCViewTableCellCollection();
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow5MainTableRow5Cell1Element();
                // Adds the cell from its field after the initializer has filled it, giving the row
                // exactly one cell on first build.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1);
            }
        }

        /// <summary>
        /// Builds the single cell of the bottom row; the FenlalioButtonLine style class lays it out
        /// as the page's button line.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow5MainTableRow5Cell1Element() {
            // Null guard: a second call neither re-creates the cell nor adds the cancel button to
            // it again.
            if (this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1 == null) {
                MVCViewTableCell tmpMVCViewTableCell = new MVCViewTableCell(null);
                tmpMVCViewTableCell.Controller = this;
                tmpMVCViewTableCell.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow5_tdMainTableRow5Cell1";
                tmpMVCViewTableCell.CssClass = "FenlalioButtonLine";
                // The parent is the fifth row's field, which is already set when the row
                // initializer calls this method.
                tmpMVCViewTableCell.ParentElement = this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5;
                // Stored before the cancel button initializer runs, so the button can read this
                // cell as its parent.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1 = tmpMVCViewTableCell;
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills the cancel button field. The button's own initializer sets up whatever it
                // does on click.
                this.InitializeDigitalSignatureDetailFormMainTableMainTableRow5MainTableRow5Cell1DigitalSignatureDetailCancelElement();
                // Adds the button from its field as the cell's only child.
                this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1BtnDigitalSignatureDetailCancel);
            }
        }
        #endregion

    }
}
