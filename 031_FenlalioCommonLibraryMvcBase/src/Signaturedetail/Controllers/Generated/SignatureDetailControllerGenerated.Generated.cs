/*
 * Builds, on demand, the view elements for two rows of a certificate details table. The first row
 * holds a bold serial-number label, the serial-number value and a clickable download icon. The
 * second row holds an "Issued to" label and its value. Each initializer creates its element only
 * while the backing field is null, points ParentElement at the enclosing element's field, then
 * calls the initializers of its children and adds each result to its Cells or ChildElements. A
 * parent's field is assigned before its children are built, because each child reads that field as
 * its parent.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Web;
    using System.Web.Script.Serialization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Security.Cryptography;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel>
    {
        #region Actions
        #endregion

        #region Element Initializers

        /// <summary>
        /// Method responsible for initializing the view element for _fdsMainDCIFSP2GenMainDCITMainDCITR1
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR1Element()
        {
            // The null guard makes the call repeatable: a second call keeps the existing row and
            // its cells instead of building a new set.
            if(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1 == null)
            {
                // The parent is whatever the table field holds at this moment. If the table has
                // not been built yet, the row keeps a null parent.
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1 = new MVCViewTableRow() {Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR1", ParentElement = _fdsMainDCIFSP2GenTblMainDCIT};
                // The collection must exist before the Add calls below. Cells are added in the
                // order C1, C2, C3.
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add because it is what fills the field
                // being added. Skipping the call could add a null entry.
                InitializeMainDCIFSP2GenMainDCITMainDCITR1MainDCITC1Element();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1.Cells.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC1);
                InitializeMainDCIFSP2GenMainDCITMainDCITR1MainDCITC2Element();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1.Cells.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC2);
                InitializeMainDCIFSP2GenMainDCITMainDCITR1MainDCITC3Element();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1.Cells.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC3);

            }

        }
        
        /// <summary>
        /// Method responsible for initializing the view element for _fdsMainDCIFSP2GenMainDCITMainDCITR1MainDCITC1
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR1MainDCITC1Element()
        {
            // As with the row, repeat calls return early and leave the existing cell and its
            // single child untouched.
            if(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC1 == null)
            {
                // "InfoLabel Bold" marks this as the label cell. The value cell uses "InfoField"
                // and the icon cell uses plain "InfoLabel".
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC1 = new MVCViewTableCell() {Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR1_tdMainDCITC1", CssClass = "InfoLabel Bold", ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1};
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCertificateInformationSerialNumberElement();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC1.ChildElements.Add(_spnCertificateInformationSerialNumber);


            }
        }

        /// <summary>
        /// Method responsible for initializing the view element for spnCertificateInformationSerialNumber
        /// </summary>
        public virtual void InitializeCertificateInformationSerialNumberElement()
        {
            // The span is built only once, and its label text is fixed at that point.
            if(_spnCertificateInformationSerialNumber == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same "Serial Number:" string.
                StringValueWrapper _spnCertificateInformationSerialNumberHelpTextAndTitleValueWrapper = new StringValueWrapper("Serial Number:");
                _spnCertificateInformationSerialNumber = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnCertificateInformationSerialNumber") {Controller = this, Id = "spnCertificateInformationSerialNumber", ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC1, HelpText = _spnCertificateInformationSerialNumberHelpTextAndTitleValueWrapper, Title = _spnCertificateInformationSerialNumberHelpTextAndTitleValueWrapper, Text = _spnCertificateInformationSerialNumberHelpTextAndTitleValueWrapper};

                // This branch runs only when the span's text is a format wrapper. In that case its
                // placeholder values are exported for use on the client side.
                if (_spnCertificateInformationSerialNumber.Text is StringFormatValueWrapper)
                {
                    List<Object> _sentenceValues = new List<Object>();
                    StringFormatValueWrapper _sentence = _spnCertificateInformationSerialNumber.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in _sentence.Values)
                    {
                        // Each value becomes an object with an empty Text. An unset item yields an
                        // empty Value rather than null. For example, values "A" and one unset item
                        // give [{Text:"",Value:"A"},{Text:"",Value:""}].
                        _sentenceValues.Add(new { Text = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }

                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute. Later calls overwrite any earlier value under the same key.
                    _spnCertificateInformationSerialNumber.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

            }
        }


        /// <summary>
        /// Method responsible for initializing the view element for _fdsMainDCIFSP2GenMainDCITMainDCITR1MainDCITC2
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR1MainDCITC2Element()
        {
            // Same lazy pattern as the label cell. This cell holds the serial-number value span.
            if(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC2 == null)
            {
                // "InfoField" distinguishes the value cell from the label cells beside it.
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC2 = new MVCViewTableCell() {Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR1_tdMainDCITC2", CssClass = "InfoField", ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1};
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCertificateInformationSerialNumberValueElement();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC2.ChildElements.Add(_spnCertificateInformationSerialNumberValue);


            }
        }

        /// <summary>
        /// Method responsible for initializing the view element for spnCertificateInformationSerialNumberValue
        /// </summary>
        public virtual void InitializeCertificateInformationSerialNumberValueElement()
        {
            // The value span is created once. Its Text is taken from the model at that moment and
            // is not refreshed by later calls.
            if(_spnCertificateInformationSerialNumberValue == null)
            {
                // A null is passed to the constructor where the label spans pass a dotted key.
                // ValueNode is a lambda, so it reads Model.CertificateInformationSerialNumber each
                // time it is invoked, not when the span is built.
                _spnCertificateInformationSerialNumberValue = new MVCViewSpan(null) {Controller = this, Id = "spnCertificateInformationSerialNumberValue", ValueNode =() => {return Model.CertificateInformationSerialNumber; }, ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC2};
                // When the model value is unset, Text becomes null instead of an empty wrapper.
                _spnCertificateInformationSerialNumberValue.Text = Model.CertificateInformationSerialNumber.HasValue ? Model.CertificateInformationSerialNumber : null;
                // This reuses the sentence-values export from the label span. It applies only when
                // the model's value is a format wrapper.
                if (_spnCertificateInformationSerialNumberValue.Text is StringFormatValueWrapper)
                {
                    List<Object> _sentenceValues = new List<Object>();
                    StringFormatValueWrapper _sentence = _spnCertificateInformationSerialNumberValue.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in _sentence.Values)
                    {
                        _sentenceValues.Add(new { Text = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }

                    _spnCertificateInformationSerialNumberValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // Only a non-null, enabled model node is linked back to the span. A disabled node
                // keeps whatever NodeId it already had.
                if(Model.CertificateInformationSerialNumber != null && Model.CertificateInformationSerialNumber.IsEnabled)
                {
                    // The identifier wraps the model node and takes the span's Id as its Name, so
                    // the node and the span can be matched by that name.
                    MVCViewElementNodeIdentifier _spnCertificateInformationSerialNumberValueNodeId = new MVCViewElementNodeIdentifier(Model.CertificateInformationSerialNumber)
                    {Name = "spnCertificateInformationSerialNumberValue"};

                    // The model node now points at this span's identifier. The span's ValueNode
                    // points at the node, which links them in both directions.
                    Model.CertificateInformationSerialNumber.NodeId = _spnCertificateInformationSerialNumberValueNodeId;
                }
            }
        }


        /// <summary>
        /// Method responsible for initializing the view element for _fdsMainDCIFSP2GenMainDCITMainDCITR1MainDCITC3
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR1MainDCITC3Element()
        {
            // This cell holds only the download icon and is built once, like the others.
            if(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC3 == null)
            {
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC3 = new MVCViewTableCell() {Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR1_tdMainDCITC3", CssClass = "InfoLabel", ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1};
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDownloadCertificateIconElement();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC3.ChildElements.Add(_imgDownloadCertificateIcon);


            }
        }

        /// <summary>
        /// Method responsible for initializing the view element for imgDownloadCertificateIcon
        /// </summary>
        public virtual void InitializeDownloadCertificateIconElement()
        {
            // The icon, its click trigger and its service configuration are all set up together on
            // the first call only.
            if(_imgDownloadCertificateIcon == null)
            {
                // HelpText and Title share this one wrapper. Alt gets its own wrapper with the
                // same text.
                StringValueWrapper _imgDownloadCertificateIconHelpTextAndTitleValueWrapper = new StringValueWrapper("Certificate Icon");
                    // Source is a content URL that GenerateContentUrl builds from a relative image
                    // path, wrapped as a string value.
                    _imgDownloadCertificateIcon = new MVCViewImage("CommonLibrary.Signaturedetail.SignatureDetail.imgDownloadCertificateIconAlt") {Controller = this, Id = "imgDownloadCertificateIcon", Alt = new StringValueWrapper("Certificate Icon"), ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1TdMainDCITC3, HelpText = _imgDownloadCertificateIconHelpTextAndTitleValueWrapper, Title = _imgDownloadCertificateIconHelpTextAndTitleValueWrapper, Source = new StringValueWrapper(GenerateContentUrl("Images\\022_24.png"))};

                // A click posts back to the DownloadCertificate action of this controller and
                // area. UseAjax is false and BypassFormSubmit is false, so the form is submitted
                // in a full request. BlockForm is true.
                _imgDownloadCertificateIcon.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "DownloadCertificate", UseAjax = false, BlockForm = true});
                // The icon is passed to GetServiceActionConfiguration with the single key for the
                // download action, after its click trigger has been attached.
                GetServiceActionConfiguration(new string[]{"SignatureDetail.DownloadCertificate"}, _imgDownloadCertificateIcon);
            }
        }


        /// <summary>
        /// Method responsible for initializing the view element for _fdsMainDCIFSP2GenMainDCITMainDCITR2
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR2Element()
        {
            // The second row follows the same lazy pattern as the first. It also uses the table
            // field as its parent.
            if(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2 == null)
            {
                // The row field is assigned before its cells are built, because cells C4 to C6
                // read it as their ParentElement.
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2 = new MVCViewTableRow() {Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR2", ParentElement = _fdsMainDCIFSP2GenTblMainDCIT};
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2.Cells = new MVCViewTableCellCollection();
                // Cells are added in the order C4, C5, C6. Each initializer is called right before
                // the Add that uses the field it fills.
                InitializeMainDCIFSP2GenMainDCITMainDCITR2MainDCITC4Element();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2.Cells.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC4);
                InitializeMainDCIFSP2GenMainDCITMainDCITR2MainDCITC5Element();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2.Cells.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC5);
                InitializeMainDCIFSP2GenMainDCITMainDCITR2MainDCITC6Element();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2.Cells.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC6);

            }

        }
        
        /// <summary>
        /// Method responsible for initializing the view element for _fdsMainDCIFSP2GenMainDCITMainDCITR2MainDCITC4
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR2MainDCITC4Element()
        {
            // The "Issued to" label cell is built once and holds one label span.
            if(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC4 == null)
            {
                // Like C1, this label cell carries "InfoLabel Bold".
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC4 = new MVCViewTableCell() {Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR2_tdMainDCITC4", CssClass = "InfoLabel Bold", ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2};
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCertificateInformationIssuedToElement();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC4.ChildElements.Add(_spnCertificateInformationIssuedTo);


            }
        }

        /// <summary>
        /// Method responsible for initializing the view element for spnCertificateInformationIssuedTo
        /// </summary>
        public virtual void InitializeCertificateInformationIssuedToElement()
        {
            // The "Issued to" label is fixed text, built once.
            if(_spnCertificateInformationIssuedTo == null)
            {
                // As with the serial-number label, a single wrapper supplies HelpText, Title and
                // Text.
                StringValueWrapper _spnCertificateInformationIssuedToHelpTextAndTitleValueWrapper = new StringValueWrapper("Issued to:");
                _spnCertificateInformationIssuedTo = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnCertificateInformationIssuedTo") {Controller = this, Id = "spnCertificateInformationIssuedTo", ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC4, HelpText = _spnCertificateInformationIssuedToHelpTextAndTitleValueWrapper, Title = _spnCertificateInformationIssuedToHelpTextAndTitleValueWrapper, Text = _spnCertificateInformationIssuedToHelpTextAndTitleValueWrapper};

                // Sentence values are exported only if the label text is a format wrapper.
                // Otherwise no data-sentencevalues attribute is set.
                if (_spnCertificateInformationIssuedTo.Text is StringFormatValueWrapper)
                {
                    List<Object> _sentenceValues = new List<Object>();
                    StringFormatValueWrapper _sentence = _spnCertificateInformationIssuedTo.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in _sentence.Values)
                    {
                        // Unset items become empty strings, so the serialized list holds one entry
                        // per value even when some values are missing.
                        _sentenceValues.Add(new { Text = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }

                    _spnCertificateInformationIssuedTo.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }

            }
        }


        /// <summary>
        /// Method responsible for initializing the view element for _fdsMainDCIFSP2GenMainDCITMainDCITR2MainDCITC5
        /// </summary>
        public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR2MainDCITC5Element()
        {
            // This value cell mirrors C2 and holds the "Issued to" value span.
            if(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC5 == null)
            {
                // "InfoField" again marks the value cell of the row.
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC5 = new MVCViewTableCell() {Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR2_tdMainDCITC5", CssClass = "InfoField", ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2};
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCertificateInformationIssuedToValueElement();
                _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC5.ChildElements.Add(_spnCertificateInformationIssuedToValue);


            }
        }

        /// <summary>
        /// Method responsible for initializing the view element for spnCertificateInformationIssuedToValue
        /// </summary>
        public virtual void InitializeCertificateInformationIssuedToValueElement()
        {
            // The value span is built once, and Text is captured from the model at that moment.
            if(_spnCertificateInformationIssuedToValue == null)
            {
                // ValueNode reads Model.CertificateInformationIssuedTo lazily on each call. The
                // constructor receives null instead of a key, as with the serial-number value.
                _spnCertificateInformationIssuedToValue = new MVCViewSpan(null) {Controller = this, Id = "spnCertificateInformationIssuedToValue", ValueNode =() => {return Model.CertificateInformationIssuedTo; }, ParentElement = _fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2TdMainDCITC5};
                // If the model value is unset, Text becomes null. Otherwise the model's own
                // wrapper is used as the text.
                _spnCertificateInformationIssuedToValue.Text = Model.CertificateInformationIssuedTo.HasValue ? Model.CertificateInformationIssuedTo : null;
                // When the model's wrapper is a format wrapper, its values are exported to
                // data-sentencevalues in the same way as for the labels.
                if (_spnCertificateInformationIssuedToValue.Text is StringFormatValueWrapper)
                {
                    List<Object> _sentenceValues = new List<Object>();
                    StringFormatValueWrapper _sentence = _spnCertificateInformationIssuedToValue.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in _sentence.Values)
                    {
                        _sentenceValues.Add(new { Text = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }

                    _spnCertificateInformationIssuedToValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // As with the serial number, only an enabled, non-null node receives an identifier
                // tying it to this span.
                if(Model.CertificateInformationIssuedTo != null && Model.CertificateInformationIssuedTo.IsEnabled)
                {
                    // The identifier's Name is the span's Id,
                    // "spnCertificateInformationIssuedToValue", which matches the node to this
                    // element.
                    MVCViewElementNodeIdentifier _spnCertificateInformationIssuedToValueNodeId = new MVCViewElementNodeIdentifier(Model.CertificateInformationIssuedTo)
                    {Name = "spnCertificateInformationIssuedToValue"};

                    // Assigning NodeId links the model value to the span. This happens after Text
                    // is set, so the order of these steps does not change the displayed text.
                    Model.CertificateInformationIssuedTo.NodeId = _spnCertificateInformationIssuedToValueNodeId;
                }
            }
        }


        #endregion

    }
}
