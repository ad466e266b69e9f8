/*
 * Builds, on first request, the view elements for the signature validation row of a signature
 * detail page. These are a status span, a " - " separator span, a read-only validation date box, a
 * red "Not validated" span, a table cell and the two "Validate Signature" buttons inside that
 * cell. Each Initialize method creates its element only while the backing field is null, then
 * wires it to this controller, a parent cell field and, where given, a model node. Visibility is
 * bound by delegates to Model.CanValidate: the status span, separator, date box and first button
 * show when it is true, while the red span and second button show when it is false. The cell
 * initializer assigns its own field before calling the two button initializers, so the buttons
 * take that cell as their parent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Configuration;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated {
    /// <summary>
    /// This class contains all methods from SignatureDetailControllerGenerated, which are related to SignatureDetailControllerGenerated.
    /// It is used to provide easier navigation through SignatureDetailControllerGenerated code.
    /// </summary>
    public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel> {
        /// <summary>
        /// Initializes SignatureInformationValidationValue of type MVCViewSpan
        /// </summary>
        public virtual void InitializeSignatureInformationValidationValueElement() {
            // The null check makes the method idempotent: a second call leaves the existing span
            // untouched, so anything copied from the model below, such as Text, keeps its first
            // value.
            if ((this._spnSignatureInformationValidationValue == null)) {
                MVCViewSpan o_7176 = new MVCViewSpan(null);
                o_7176.Controller = this;
                o_7176.Id = "spnSignatureInformationValidationValue";
                // ValueNode is a lambda, so it reads the model's current
                // SignatureInformationValidation node each time it is invoked rather than at
                // creation.
                o_7176.ValueNode = () => { return this.Model.SignatureInformationValidation; };
                // Visibility is re-evaluated through the delegate, so the span follows CanValidate
                // as it changes; it shows only while CanValidate holds true.
                o_7176.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return this.Model.CanValidate.Value.Value; });
                o_7176.ParentElement = this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8;
                this._spnSignatureInformationValidationValue = o_7176;
                // Text is a one-time copy of the model node when that node has a value, and null
                // otherwise; later model changes do not reach it.
                this._spnSignatureInformationValidationValue.Text = (this.Model.SignatureInformationValidation.HasValue ? this.Model.SignatureInformationValidation : null);
                // Only format wrappers get sentence values: each format argument becomes an entry
                // with an empty ParameterName and its value, or an empty string when it has none.
                // For example, arguments "OK" and a valueless one give two entries with values
                // "OK" and "".
                if ((this._spnSignatureInformationValidationValue.Text is StringFormatValueWrapper)) {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper svw_16042 = (this._spnSignatureInformationValidationValue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> rvw_16042 in svw_16042.Values) {
                        sentenceValues.Add(new {
                            ParameterName = string.Empty, 
                            Value = (rvw_16042.HasValue ? rvw_16042.Value : string.Empty)});
                    }
                    // The collected entries are serialized into the data-sentencevalues HTML
                    // attribute, which carries the format arguments with the rendered element.
                    this._spnSignatureInformationValidationValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registering NodeId
                if (((this.Model.SignatureInformationValidation != null) 
                            && this.Model.SignatureInformationValidation.IsEnabled)) {
                    // The node identifier is registered only when the model node exists and is
                    // enabled; its Name equals the span's Id, which links the model node to this
                    // element.
                    MVCViewElementNodeIdentifier sp_14300 = new MVCViewElementNodeIdentifier(this.Model.SignatureInformationValidation);
                    sp_14300.Name = "spnSignatureInformationValidationValue";
                    this.Model.SignatureInformationValidation.NodeId = sp_14300;
                }
            }
        }
        
        /// <summary>
        /// Initializes SignatureInformationValidationTextValue of type MVCViewSpan
        /// </summary>
        public virtual void InitializeSignatureInformationValidationTextValueElement() {
            if ((this._spnSignatureInformationValidationTextValue == null)) {
                // One wrapper instance holding " - " is shared as help text, title and visible
                // text, so all three show the same separator.
                StringValueWrapper helpText_16040 = new StringValueWrapper(" - ");
                MVCViewSpan o_7174 = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnSignatureInformationValidationTextValue");
                o_7174.Controller = this;
                o_7174.Id = "spnSignatureInformationValidationTextValue";
                // Uses the same CanValidate condition as the status span, so the separator appears
                // and disappears together with it.
                o_7174.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return this.Model.CanValidate.Value.Value; });
                o_7174.ParentElement = this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8;
                o_7174.HelpText = helpText_16040;
                o_7174.Title = helpText_16040;
                o_7174.Text = helpText_16040;
                this._spnSignatureInformationValidationTextValue = o_7174;
                // The format-wrapper check follows the same pattern as the status span and only
                // runs if the shared wrapper assigned to Text is a StringFormatValueWrapper.
                if ((this._spnSignatureInformationValidationTextValue.Text is StringFormatValueWrapper)) {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper svw_16043 = (this._spnSignatureInformationValidationTextValue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> rvw_16043 in svw_16043.Values) {
                        sentenceValues.Add(new {
                            ParameterName = string.Empty, 
                            Value = (rvw_16043.HasValue ? rvw_16043.Value : string.Empty)});
                    }
                    this._spnSignatureInformationValidationTextValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes SignatureInformationValidationDateValue of type MVCViewDateTimeBox
        /// </summary>
        public virtual void InitializeSignatureInformationValidationDateValueElement() {
            if ((this._dtmbSignatureInformationValidationDateValue == null)) {
                // The empty wrapper gives the date box a blank help text and title.
                StringValueWrapper helpText_16041 = new StringValueWrapper("");
                MVCViewDateTimeBox o_7175 = new MVCViewDateTimeBox("CommonLibrary.Signaturedetail.SignatureDetail.dtmbSignatureInformationValidationDateValue");
                o_7175.Controller = this;
                o_7175.Id = "dtmbSignatureInformationValidationDateValue";
                o_7175.Name = "dtmbSignatureInformationValidationDateValue";
                // ValueNode reads the model's ValidationDate lazily, while Value below copies it
                // once at creation.
                o_7175.ValueNode = () => { return this.Model.ValidationDate; };
                o_7175.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return this.Model.CanValidate.Value.Value; });
                // The date box is disabled, so it only displays the validation date and does not
                // accept input.
                o_7175.IsEnabled = false;
                o_7175.ParentElement = this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8;
                o_7175.HelpText = helpText_16041;
                o_7175.Title = helpText_16041;
                o_7175.Value = this.Model.ValidationDate;
                this._dtmbSignatureInformationValidationDateValue = o_7175;
                // The working-hours flag is computed once from this box and the
                // "Model_ValidationDate" key, then frozen in a BooleanValueWrapper; it is not
                // re-evaluated later.
                this._dtmbSignatureInformationValidationDateValue.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbSignatureInformationValidationDateValue, "Model_ValidationDate"));
                // Registering NodeId
                if (((this.Model.ValidationDate != null) 
                            && this.Model.ValidationDate.IsEnabled)) {
                    MVCViewElementNodeIdentifier sp_14301 = new MVCViewElementNodeIdentifier(this.Model.ValidationDate);
                    // Unlike the status span, the node name is the element Id with a "_txt" suffix
                    // rather than the Id itself.
                    sp_14301.Name = "dtmbSignatureInformationValidationDateValue_txt";
                    this.Model.ValidationDate.NodeId = sp_14301;
                }
            }
        }
        
        /// <summary>
        /// Initializes SignatureInformationValidationTextValueOtherValidation of type MVCViewSpan
        /// </summary>
        public virtual void InitializeSignatureInformationValidationTextValueOtherValidationElement() {
            if ((this._spnSignatureInformationValidationTextValueOtherValidation == null)) {
                // The "Not validated" wrapper is shared as help text, title and text, in the same
                // way as the separator.
                StringValueWrapper helpText_16044 = new StringValueWrapper("Not validated");
                MVCViewSpan o_7177 = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnSignatureInformationValidationTextValueOtherValidation");
                o_7177.Controller = this;
                o_7177.Id = "spnSignatureInformationValidationTextValueOtherValidation";
                o_7177.FontColor = "Red";
                // The negated condition makes this span the complement of the status span: for any
                // CanValidate value, exactly one of the two is visible.
                o_7177.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return !this.Model.CanValidate.Value.Value; });
                o_7177.ParentElement = this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC8;
                o_7177.HelpText = helpText_16044;
                o_7177.Title = helpText_16044;
                o_7177.Text = helpText_16044;
                this._spnSignatureInformationValidationTextValueOtherValidation = o_7177;
                if ((this._spnSignatureInformationValidationTextValueOtherValidation.Text is StringFormatValueWrapper)) {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper svw_16045 = (this._spnSignatureInformationValidationTextValueOtherValidation.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> rvw_16045 in svw_16045.Values) {
                        sentenceValues.Add(new {
                            ParameterName = string.Empty, 
                            Value = (rvw_16045.HasValue ? rvw_16045.Value : string.Empty)});
                    }
                    this._spnSignatureInformationValidationTextValueOtherValidation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the table cell that holds the two validate buttons, with the InfoLabel CSS class,
        /// under the row field _fdsMainSIFSP2GenTblMainSITTrMainSITR4. The null guard means the
        /// children are only created and added once.
        /// </summary>
        public virtual void InitializeMainSIFSP2GenMainSITMainSITR4MainSITC9Element() {
            if ((this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9 == null)) {
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9 = new MVCViewTableCell(null);
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9.Controller = this;
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9.Id = "fdsMainSIFSP2Gen_tblMainSIT_trMainSITR4_tdMainSITC9";
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9.CssClass = "InfoLabel";
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9.ParentElement = this._fdsMainSIFSP2GenTblMainSITTrMainSITR4;
                // A fresh child collection is created here; the order of the Add calls below gives
                // the ValidateSiganture button first, then the OtherValidation button.
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each button is initialized before it is added, so the button fields are filled
                // in before they go into the collection. Because the cell field was assigned
                // above, each button records this cell as its ParentElement.
                this.InitializeValidateSigantureElement();
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9.ChildElements.Add(this._btnValidateSiganture);
                this.InitializeOtherValidationValidateSignatureElement();
                this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9.ChildElements.Add(this._btnOtherValidationValidateSignature);
            }
        }
        
        /// <summary>
        /// Initializes ValidateSiganture of type MVCViewButton
        /// </summary>
        public virtual void InitializeValidateSigantureElement() {
            if ((this._btnValidateSiganture == null)) {
                StringValueWrapper helpText_16046 = new StringValueWrapper("Validate Signature");
                MVCViewButton o_7178 = new MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnValidateSiganture");
                o_7178.Controller = this;
                o_7178.Id = "btnValidateSiganture";
                o_7178.CssClass = "AlignRight btn btn-sm btn-main";
                // Shown only when CanValidate is true, matching the status span and date box.
                o_7178.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return this.Model.CanValidate.Value.Value; });
                o_7178.ParentElement = this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9;
                o_7178.HelpText = helpText_16046;
                o_7178.Title = helpText_16046;
                o_7178.Text = helpText_16046;
                this._btnValidateSiganture = o_7178;
                if ((this._btnValidateSiganture.Text is StringFormatValueWrapper)) {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper svw_16047 = (this._btnValidateSiganture.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> rvw_16047 in svw_16047.Values) {
                        sentenceValues.Add(new {
                            ParameterName = string.Empty, 
                            Value = (rvw_16047.HasValue ? rvw_16047.Value : string.Empty)});
                    }
                    this._btnValidateSiganture.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts back to this controller's RevalidateSignature action in its own
                // area over Ajax. The form is submitted, since BypassFormSubmit is false, and it
                // is blocked while the request runs.
                this._btnValidateSiganture.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "RevalidateSignature", 
                            UseAjax = true, 
                            BlockForm = true});
                // Passes the "SignatureDetail.RevalidateSignature" action key together with the
                // button to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] {
                                "SignatureDetail.RevalidateSignature"}, this._btnValidateSiganture);
            }
        }
        
        /// <summary>
        /// Initializes OtherValidationValidateSignature of type MVCViewButton
        /// </summary>
        public virtual void InitializeOtherValidationValidateSignatureElement() {
            if ((this._btnOtherValidationValidateSignature == null)) {
                // Uses the same "Validate Signature" label as the other button. Since their
                // visibility conditions are opposite, the user sees one label whichever
                // CanValidate holds, but the click behaviour differs.
                StringValueWrapper helpText_16048 = new StringValueWrapper("Validate Signature");
                MVCViewButton o_7179 = new MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnOtherValidationValidateSignature");
                o_7179.Controller = this;
                o_7179.Id = "btnOtherValidationValidateSignature";
                o_7179.CssClass = "AlignRight btn btn-sm btn-main";
                // Visible only when CanValidate is false, the same condition as the red "Not
                // validated" span.
                o_7179.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return !this.Model.CanValidate.Value.Value; });
                o_7179.ParentElement = this._fdsMainSIFSP2GenTblMainSITTrMainSITR4TdMainSITC9;
                o_7179.HelpText = helpText_16048;
                o_7179.Title = helpText_16048;
                o_7179.Text = helpText_16048;
                this._btnOtherValidationValidateSignature = o_7179;
                if ((this._btnOtherValidationValidateSignature.Text is StringFormatValueWrapper)) {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper svw_16049 = (this._btnOtherValidationValidateSignature.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> rvw_16049 in svw_16049.Values) {
                        sentenceValues.Add(new {
                            ParameterName = string.Empty, 
                            Value = (rvw_16049.HasValue ? rvw_16049.Value : string.Empty)});
                    }
                    this._btnOtherValidationValidateSignature.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Instead of posting back, the click opens the Index action of
                // XadesUnableToValidateCertificate in the Common area inside the
                // "UnableToValidate" modal dialog. The Escape key does not close it, the modal
                // close option is on, a title is shown and the inner frame may scroll.
                this._btnOtherValidationValidateSignature.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                            ModalDialogId = "UnableToValidate", 
                            ScrollBar = false, 
                            EscClose = false, 
                            ModalClose = true, 
                            ShowTitle = true, 
                            IframeScrollBar = true, 
                            AreaName = "Common", 
                            ControllerName = "XadesUnableToValidateCertificate", 
                            ActionName = "Index"});
                // Passes the "XadesUnableToValidateCertificate.Index" action key with this button
                // to GetServiceActionConfiguration, mirroring the call made for the first button.
                this.GetServiceActionConfiguration(new string[] {
                                "XadesUnableToValidateCertificate.Index"}, this._btnOtherValidationValidateSignature);
            }
        }
    }
}
