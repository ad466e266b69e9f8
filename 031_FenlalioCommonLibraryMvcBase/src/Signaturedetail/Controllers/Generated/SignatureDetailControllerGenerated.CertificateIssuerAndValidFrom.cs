/*
 * Builds, on demand, the part of the signature detail view that holds a certificate download link
 * and two label/value rows for the certificate issuer and valid-from date. Each row method creates
 * its row, then calls the cell methods in column order, and each cell method calls the method for
 * its single child element. Every method builds its element only when the backing field is still
 * null, so repeated calls reuse the same object. Parents are stored in their fields before their
 * children are built, because each child copies its parent field into ParentElement. The value
 * spans read the controller's Model when they are built and register node identifiers on enabled
 * model nodes.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

// The content of this file is generated using the templating facility.
// There is no need to do changes directly, since they will be overwritten by the generator eventually.
// You can handle the generated parts overriding the partial class by creating a partial class of the corresponding class and overriding the generated functions.

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
    public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel>
    {

        /// <summary>
        /// Builds the cell that holds the download link and hangs it under row R2. Nothing is
        /// attached to the row here; the caller that builds row R2 adds this cell to it.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR2MainDCITC6Element()
        {
            // The null check keeps the method idempotent: a second call leaves the existing cell
            // and its children untouched.
            if (_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC6 == null)
            {
#pragma warning disable CS0184
                // ParentElement is read from the R2 row field at this moment, so it stays null if
                // this runs before that row field is assigned.
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC6 = new MVCViewTableCell()
{
Controller = this, 
Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR2_tdMainDCITC6", 
CssClass = "InfoLabel", 
ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2
};
#pragma warning restore CS0184

// The cell is assigned to its field before the link is built, because the link takes this field as
// its ParentElement.
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC6.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// If the link already exists, this call does nothing and the existing link is added to the new
// cell.
InitializeDownloadCertificateLinkElement();
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC6.ChildElements.Add(_lnkDownloadCertificateLink);
            }
        }

        /// <summary>
        /// Builds the link that posts back to the DownloadCertificate action, using a localization
        /// key plus a fixed fallback text for HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeDownloadCertificateLinkElement()
        {
            if (_lnkDownloadCertificateLink == null)
            {
#pragma warning disable CS0184
// OpenInNewWindow is a delegate that returns false, so the download opens in the current window.
_lnkDownloadCertificateLink = new MVCViewLink("CommonLibrary.Signaturedetail.SignatureDetail.lnkDownloadCertificateLink")
{
Controller = this, 
Id = "lnkDownloadCertificateLink", 
ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC6, 
HelpText = (IValueWrapper<string>)new StringValueWrapper("Download"), 
Title = (IValueWrapper<string>)new StringValueWrapper("Download"), 
Text = (IValueWrapper<string>)new StringValueWrapper("Download"), 
OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>(() => false)
};
#pragma warning restore CS0184

// This branch runs only when Text holds a format wrapper; the plain StringValueWrapper set above
// does not take it.
if (_lnkDownloadCertificateLink.Text is StringFormatValueWrapper)
{ 
    List<object> data = new List<object>();
    StringFormatValueWrapper formatValues = _lnkDownloadCertificateLink.Text as StringFormatValueWrapper;
    foreach (var item in formatValues.Values)
    {
        // Each format value becomes an entry with an empty key, and a value with no content
        // becomes an empty string. Values "A" and none give [{key:"", value:"A"}, {key:"",
        // value:""}].
        data.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
    }
    // The list is serialized by JsonHelper into the data-sentencevalues HTML attribute.
    _lnkDownloadCertificateLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
}
// A full-page postback (UseAjax false) that submits the form (BypassFormSubmit false) to
// DownloadCertificate on this controller's own area and controller, with the form blocked while it
// runs.
_lnkDownloadCertificateLink.OnClick.Add(new MVCViewElementPostBackTrigger
{
AreaName = AreaName, 
ControllerName = ControllerName,
BypassFormSubmit = false, 
ActionName = "DownloadCertificate", 
UseAjax = false, 
BlockForm = true
});
// Passes the link, together with the SignatureDetail.DownloadCertificate service action name, to
// the base method GetServiceActionConfiguration.
GetServiceActionConfiguration(new List<string>{"SignatureDetail.DownloadCertificate"}, _lnkDownloadCertificateLink);
            }
        }

        /// <summary>
        /// Builds row R3 of the certificate table: a bold label cell followed by a value cell.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR3Element()
        {
            if (_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3 == null)
            {
#pragma warning disable CS0184
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3 = new MVCViewTableRow()
{
Controller = this, 
Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR3", 
ParentElement = _fdsMainDCIFSP2GenTblMainDCIT
};
#pragma warning restore CS0184

// A fresh cell collection is created only when the row is new, so cells are never added twice.
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3.Cells = new MVCViewTableCellCollection();
// Cells are added in call order, so the label cell C7 comes before the value cell C8.
InitializeMainDCIFSP2GenMainDCITMainDCITR3MainDCITC7Element();
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3.Cells.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC7);
InitializeMainDCIFSP2GenMainDCITMainDCITR3MainDCITC8Element();
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3.Cells.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC8);
            }
        }

        /// <summary>
        /// Builds the bold label cell for the issuer row and puts the "Issuer:" span inside it.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR3MainDCITC7Element()
        {
            if (_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC7 == null)
            {
#pragma warning disable CS0184
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC7 = new MVCViewTableCell()
{
Controller = this, 
Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR3_tdMainDCITC7", 
CssClass = "InfoLabel Bold", 
ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3
};
#pragma warning restore CS0184

_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The span is built after the cell field is assigned, so the span's ParentElement points at this
// cell.
InitializeCertificateInfomationIssuerElement();
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC7.ChildElements.Add(_spnCertificateInfomationIssuer);
            }
        }

        /// <summary>
        /// Builds the static issuer label span from a localization key, with "Issuer:" as fallback
        /// text.
        /// </summary>
        public virtual void InitializeCertificateInfomationIssuerElement()
        {
            if (_spnCertificateInfomationIssuer == null)
            {
// One wrapper instance is shared by HelpText, Title and Text, so all three show the same label.
StringValueWrapper labelText = new StringValueWrapper("Issuer:");
#pragma warning disable CS0184
_spnCertificateInfomationIssuer = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnCertificateInfomationIssuer")
{
Controller = this, 
Id = "spnCertificateInfomationIssuer", 
ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC7, 
HelpText = (IValueWrapper<string>)labelText, 
Title = (IValueWrapper<string>)labelText, 
Text = (IValueWrapper<string>)labelText
};
#pragma warning restore CS0184

// The same format-value serialization as for the download link, applied to the label span.
if (_spnCertificateInfomationIssuer.Text is StringFormatValueWrapper)
{ 
    List<object> data = new List<object>();
    StringFormatValueWrapper formatValues = _spnCertificateInfomationIssuer.Text as StringFormatValueWrapper;
    foreach (var item in formatValues.Values)
    {
        data.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
    }
    _spnCertificateInfomationIssuer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
}
            }
        }

        /// <summary>
        /// Builds the issuer value cell, with InfoField styling and a column span of 2.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR3MainDCITC8Element()
        {
            if (_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC8 == null)
            {
#pragma warning disable CS0184
                // A ColumnSpan of 2 lets this cell cover two columns after the single-column label
                // cell.
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC8 = new MVCViewTableCell()
{
Controller = this, 
Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR3_tdMainDCITC8", 
CssClass = "InfoField", 
ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3, 
ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(2)
};
#pragma warning restore CS0184

_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The value span is built here and reads Model, so Model must be set before this cell is
// initialized.
InitializeCertificateInformationIssuerValueElement();
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC8.ChildElements.Add(_spnCertificateInformationIssuerValue);
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC8.ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Builds the span that shows the certificate issuer taken from
        /// Model.CertificateInformationIssuer.
        /// </summary>
        public virtual void InitializeCertificateInformationIssuerValueElement()
        {
#pragma warning disable CS0184
            if (_spnCertificateInformationIssuerValue == null)
            {
// This span has no localization key; its content comes from the model through the ValueNode
// delegate, which reads Model each time it is invoked.
_spnCertificateInformationIssuerValue = new MVCViewSpan()
{
Controller = this, 
Id = "spnCertificateInformationIssuerValue", 
ValueNode = () => Model.CertificateInformationIssuer, 
ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3TdMainDCITC8
};
#pragma warning restore CS0184

// Text takes the model node only when it has a value; otherwise Text is null, and the format-value
// branch below is skipped.
_spnCertificateInformationIssuerValue.Text = Model.CertificateInformationIssuer.HasValue ? Model.CertificateInformationIssuer : null;
// The branch runs only when the model node is itself a format wrapper; its values then become the
// data-sentencevalues attribute.
if (_spnCertificateInformationIssuerValue.Text is StringFormatValueWrapper)
{ 
    List<object> data = new List<object>();
    StringFormatValueWrapper formatValues = _spnCertificateInformationIssuerValue.Text as StringFormatValueWrapper;
    foreach (var item in formatValues.Values)
    {
        data.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
    }
    _spnCertificateInformationIssuerValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
}
// Only an enabled model node gets a node identifier named after this span's Id, which links the
// model node to this element; a disabled node keeps its existing NodeId.
if (Model.CertificateInformationIssuer != null && Model.CertificateInformationIssuer.IsEnabled){  MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CertificateInformationIssuer);identifier.Name = "spnCertificateInformationIssuerValue";  Model.CertificateInformationIssuer.NodeId = identifier;  }
            }
        }

        /// <summary>
        /// Builds row R4 of the certificate table: the "Valid from:" label cell, then its value
        /// cell, in that order.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR4Element()
        {
            if (_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4 == null)
            {
#pragma warning disable CS0184
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4 = new MVCViewTableRow()
{
Controller = this, 
Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR4", 
ParentElement = _fdsMainDCIFSP2GenTblMainDCIT
};
#pragma warning restore CS0184

// As in row R3, the cell collection is created once, and the cells are added label first, then
// value.
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4.Cells = new MVCViewTableCellCollection();
InitializeMainDCIFSP2GenMainDCITMainDCITR4MainDCITC9Element();
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4.Cells.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC9);
InitializeMainDCIFSP2GenMainDCITMainDCITR4MainDCITC10Element();
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4.Cells.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC10);
            }
        }

        /// <summary>
        /// Builds the bold label cell for the valid-from row and places the label span in it once
        /// the cell field is set.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR4MainDCITC9Element()
        {
            if (_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC9 == null)
            {
#pragma warning disable CS0184
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC9 = new MVCViewTableCell()
{
Controller = this, 
Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR4_tdMainDCITC9", 
CssClass = "InfoLabel Bold", 
ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4
};
#pragma warning restore CS0184

_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC9.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeCertificateInformationValidFromElement();
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC9.ChildElements.Add(_spnCertificateInformationValidFrom);
            }
        }

        /// <summary>
        /// Builds the static valid-from label span from a localization key, with "Valid from:" as
        /// fallback text.
        /// </summary>
        public virtual void InitializeCertificateInformationValidFromElement()
        {
            if (_spnCertificateInformationValidFrom == null)
            {
// A single wrapper serves as HelpText, Title and Text, so all three show the same text.
StringValueWrapper labelText = new StringValueWrapper("Valid from:");
#pragma warning disable CS0184
_spnCertificateInformationValidFrom = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnCertificateInformationValidFrom")
{
Controller = this, 
Id = "spnCertificateInformationValidFrom", 
ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC9, 
HelpText = (IValueWrapper<string>)labelText, 
Title = (IValueWrapper<string>)labelText, 
Text = (IValueWrapper<string>)labelText
};
#pragma warning restore CS0184

// This span is checked for format values like the other spans; a plain StringValueWrapper does not
// take the branch.
if (_spnCertificateInformationValidFrom.Text is StringFormatValueWrapper)
{ 
    List<object> data = new List<object>();
    StringFormatValueWrapper formatValues = _spnCertificateInformationValidFrom.Text as StringFormatValueWrapper;
    foreach (var item in formatValues.Values)
    {
        data.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
    }
    _spnCertificateInformationValidFrom.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
}
            }
        }

        /// <summary>
        /// Builds the valid-from value cell, spanning two columns, and adds the value span as its
        /// only child.
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR4MainDCITC10Element()
        {
            if (_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC10 == null)
            {
#pragma warning disable CS0184
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC10 = new MVCViewTableCell()
{
Controller = this, 
Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR4_tdMainDCITC10", 
CssClass = "InfoField", 
ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4, 
ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(2)
};
#pragma warning restore CS0184

_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC10.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeCertificateInformationValidFromValueElement();
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC10.ChildElements.Add(_spnCertificateInformationValidFromValue);
_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC10.ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(2);
            }
        }

        /// <summary>
        /// Builds the span that shows Model.CertificateInformationValidFrom, using the same steps
        /// as the issuer value span.
        /// </summary>
        public virtual void InitializeCertificateInformationValidFromValueElement()
        {
#pragma warning disable CS0184
            if (_spnCertificateInformationValidFromValue == null)
            {
// ValueNode defers reading the model node, while Text below captures it once, when the span is
// built.
_spnCertificateInformationValidFromValue = new MVCViewSpan()
{
Controller = this, 
Id = "spnCertificateInformationValidFromValue", 
ValueNode = () => Model.CertificateInformationValidFrom, 
ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4TdMainDCITC10
};
#pragma warning restore CS0184

// A node without a value leaves Text null, so no data-sentencevalues attribute is written for it.
_spnCertificateInformationValidFromValue.Text = Model.CertificateInformationValidFrom.HasValue ? Model.CertificateInformationValidFrom : null;
if (_spnCertificateInformationValidFromValue.Text is StringFormatValueWrapper)
{ 
    List<object> data = new List<object>();
    StringFormatValueWrapper formatValues = _spnCertificateInformationValidFromValue.Text as StringFormatValueWrapper;
    foreach (var item in formatValues.Values)
    {
        data.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
    }
    _spnCertificateInformationValidFromValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
}
// Only an enabled valid-from node is tagged with an identifier named
// "spnCertificateInformationValidFromValue", which ties that model node to this span.
if (Model.CertificateInformationValidFrom != null && Model.CertificateInformationValidFrom.IsEnabled){  MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CertificateInformationValidFrom);identifier.Name = "spnCertificateInformationValidFromValue";  Model.CertificateInformationValidFrom.NodeId = identifier;  }
            }
        }
    }
} 
