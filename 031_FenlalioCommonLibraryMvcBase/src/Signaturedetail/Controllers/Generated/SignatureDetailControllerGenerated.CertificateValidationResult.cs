/*
 * Lazily builds part of the signature detail page's view element tree: the certificate validation
 * result display, a "Not validated" span, a table cell holding two "Validate Certificate" buttons,
 * and the row, cell and fieldset of the Resume perspective. Each Initialize method creates its
 * element only while its backing field is null and points ParentElement at the parent's field. It
 * then calls the child initializers and adds each child to its collection, so calling a parent
 * builds its whole subtree once. Paired elements use opposite IsVisible delegates on
 * Model.CanValidate, so only one element of each pair counts as visible.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated {
	public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel> {

		public virtual void InitializeCertificateValidationResultElement() {
			// The null check makes repeated calls return without rebuilding, so the element and
			// its children keep their identity and settings.
			if(this._divCertificateValidationResult == null) {
				// IsVisible holds a delegate, so CanValidate is read when the wrapper is evaluated
				// rather than here; the div is treated as visible only when CanValidate is true.
				this._divCertificateValidationResult = new MVCViewDiv {
					Controller = this,
					Id = "divCertificateValidationResult",
                    CssClass = "DisplayNone",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CanValidate.Value.Value),
					ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14
				};
				// The collection must exist before Add below, and the span is built only after the
				// div field is assigned, so the span's ParentElement points to this div rather
				// than null.
				this._divCertificateValidationResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeCertificateInformationStateValueElement();
				this._divCertificateValidationResult.ChildElements.Add((MVCViewElement)this._spnCertificateInformationStateValue);
			}
		}

		public virtual void InitializeCertificateInformationStateValueElement() {
			if(this._spnCertificateInformationStateValue == null) {
				// ValueNode is a delegate, so the span reads the current model node each time
				// rather than the one present now.
				this._spnCertificateInformationStateValue = new MVCViewSpan {
					Controller = this,
					Id = "spnCertificateInformationStateValue",
					ValueNode = () => this.Model.CertificateInformationState,
					ParentElement = this._divCertificateValidationResult
				};
                // Text receives the model node only when it holds a value, otherwise null; a null
                // Text fails the type check below, so no sentence-value attribute is written.
                this._spnCertificateInformationStateValue.Text = this.Model.CertificateInformationState.HasValue ? this.Model.CertificateInformationState : null;
                // Only format-style text gets a data-sentencevalues attribute, built from the
                // wrapper's substitution values.
                if (this._spnCertificateInformationStateValue.Text is StringFormatValueWrapper)
                {
                    var varSentenceValues = new List<object>();

                    var varWrapper = this._spnCertificateInformationStateValue.Text as StringFormatValueWrapper;

                    foreach (var varWrapper_Loop in varWrapper.Values)
                    {
                        // Each value becomes an entry with an empty Name and its value, or an
                        // empty string when it has none; for values "A" and an unset one this
                        // yields [{Name:"",RefValue:"A"},{Name:"",RefValue:""}].
                        varSentenceValues.Add(new { Name = string.Empty, RefValue = varWrapper_Loop.HasValue ? varWrapper_Loop.Value : string.Empty });
                    }

                    this._spnCertificateInformationStateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(varSentenceValues);
                }
				// Only a present, enabled state node gets a NodeId naming this span, which links
				// the model node back to the element id "spnCertificateInformationStateValue".
				if(this.Model.CertificateInformationState != null && this.Model.CertificateInformationState.IsEnabled) {
					var nd_CertificateInformationState = new MVCViewElementNodeIdentifier(this.Model.CertificateInformationState);
					nd_CertificateInformationState.Name = "spnCertificateInformationStateValue";
					this.Model.CertificateInformationState.NodeId = nd_CertificateInformationState;
				}
			}
		}

		public virtual void InitializeCertificateInformationValidUntilValueOtherValidationElement() {
			if(this._spnCertificateInformationValidUntilValueOtherValidation == null) {
                // One wrapper instance serves as help text, title and displayed text, so all three
                // show the same "Not validated" string.
                var varHelpText = new StringValueWrapper("Not validated");
				this._spnCertificateInformationValidUntilValueOtherValidation = new MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnCertificateInformationValidUntilValueOtherValidation") {
					Controller = this,
					Id = "spnCertificateInformationValidUntilValueOtherValidation",
					FontColor = "Red",
					IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CanValidate.Value.Value),
					ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC14,
					HelpText = varHelpText,
                    Title = varHelpText,
					Text = varHelpText
				};
                // Same sentence-value serialization as for the state span, applied to this span's
                // own text.
                if (this._spnCertificateInformationValidUntilValueOtherValidation.Text is StringFormatValueWrapper)
                {
                    var varSentenceValues = new List<object>();

                    var varWrapper = this._spnCertificateInformationValidUntilValueOtherValidation.Text as StringFormatValueWrapper;

                    foreach (var varWrapper_Loop in varWrapper.Values)
                    {
                        varSentenceValues.Add(new { Name = string.Empty, RefValue = varWrapper_Loop.HasValue ? varWrapper_Loop.Value : string.Empty });
                    }

                    this._spnCertificateInformationValidUntilValueOtherValidation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(varSentenceValues);
                }
			}
		}

		public virtual void InitializeMainDCIFSP2GenMainDCITMainDCITR6MainDCITC15Element() {
			if(this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15 == null) {
				// Both validation buttons live in this cell; the order of the two Add calls below
				// sets their order in ChildElements, with the direct validation button first.
				this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15 = new MVCViewTableCell {
					Controller = this,
					Id = "fdsMainDCIFSP2Gen_tblMainDCIT_trMainDCITR6_tdMainDCITC15",
					CssClass = "InfoDownloadField",
					ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6
				};
				this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each button is initialized after the cell field is set, so its ParentElement
				// refers to this cell.
				this.InitializeDigitalSignatureDetailValidateCertificateElement();
				this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15.ChildElements.Add((MVCViewElement)this._btnDigitalSignatureDetailValidateCertificate);
                this.InitializeOtherValidationDigitalSignatureDetailValidateCertificateElement();
                this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15.ChildElements.Add((MVCViewElement)this._btnOtherValidationDigitalSignatureDetailValidateCertificate);
			}
		}

		public virtual void InitializeDigitalSignatureDetailValidateCertificateElement() {
			if(this._btnDigitalSignatureDetailValidateCertificate == null) {
				var varHelpText = new StringValueWrapper("Validate Certificate");
				this._btnDigitalSignatureDetailValidateCertificate = new MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnDigitalSignatureDetailValidateCertificate") {
					Controller = this,
					Id = "btnDigitalSignatureDetailValidateCertificate",
					CssClass = "btn btn-sm btn-main",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CanValidate.Value.Value),
					ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15,
					HelpText = varHelpText,
					Title = varHelpText,
					Text = varHelpText
				};		
				if(this._btnDigitalSignatureDetailValidateCertificate.Text is StringFormatValueWrapper)
	            {
	                var varSentenceValues = new List<object>();

	                var varWrapper = this._btnDigitalSignatureDetailValidateCertificate.Text as StringFormatValueWrapper;

	                foreach (var varWrapper_Loop in varWrapper.Values)
	                {
	                    varSentenceValues.Add(new { Name = string.Empty, RefValue = varWrapper_Loop.HasValue ? varWrapper_Loop.Value : string.Empty });
	                }

	                this._btnDigitalSignatureDetailValidateCertificate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(varSentenceValues);
	            }
                // A click posts the form by Ajax to this controller's ValidateCertificate action
                // in the current area, blocking the form while the request runs.
                this._btnDigitalSignatureDetailValidateCertificate.OnClick.Add(new MVCViewElementPostBackTrigger {
											AreaName = this.AreaName,
											ControllerName = this.ControllerName,
											BypassFormSubmit = false,
											ActionName = "ValidateCertificate",
											UseAjax = true,
											BlockForm = true
										});
				// The button is passed together with the "SignatureDetail.ValidateCertificate"
				// action key, so that call can configure it for that service action.
				this.GetServiceActionConfiguration(new string[] { "SignatureDetail.ValidateCertificate" }, this._btnDigitalSignatureDetailValidateCertificate);
			}
		}

        /// <summary>
        /// Builds the alternative button shown when CanValidate is false; instead of posting back,
        /// it opens a dialog page.
        /// </summary>
        public virtual void InitializeOtherValidationDigitalSignatureDetailValidateCertificateElement()
        {
            if (this._btnOtherValidationDigitalSignatureDetailValidateCertificate == null)
            {
                var varHelpText = new StringValueWrapper("Validate Certificate");
                this._btnOtherValidationDigitalSignatureDetailValidateCertificate = new MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnOtherValidationDigitalSignatureDetailValidateCertificate")
                {
                    Controller = this,
                    Id = "btnOtherValidationDigitalSignatureDetailValidateCertificate",
                    CssClass = "AlignRight btn btn-sm btn-main",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CanValidate.Value.Value),
                    ParentElement = this._fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6TdMainDCITC15,
                    HelpText = varHelpText,
                    Title = varHelpText,
                    Text = varHelpText
                };
                if (this._btnOtherValidationDigitalSignatureDetailValidateCertificate.Text is StringFormatValueWrapper)
                {
                    var varSentenceValues = new List<object>();

                    var varWrapper = this._btnOtherValidationDigitalSignatureDetailValidateCertificate.Text as StringFormatValueWrapper;

                    foreach (var varWrapper_Loop in varWrapper.Values)
                    {
                        varSentenceValues.Add(new { Name = string.Empty, RefValue = varWrapper_Loop.HasValue ? varWrapper_Loop.Value : string.Empty });
                    }

                    this._btnOtherValidationDigitalSignatureDetailValidateCertificate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(varSentenceValues);
                }
                // A click opens the Common area's XadesUnableToValidateCertificate Index page in
                // the "UnableToValidate" modal, with Escape closing turned off and a title shown.
                this._btnOtherValidationDigitalSignatureDetailValidateCertificate.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "UnableToValidate",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "XadesUnableToValidateCertificate",
                    ActionName = "Index"
                });
                // The action key passed here names the dialog's controller and action, not this
                // controller's ValidateCertificate.
                this.GetServiceActionConfiguration(new string[] { "XadesUnableToValidateCertificate.Index" }, this._btnOtherValidationDigitalSignatureDetailValidateCertificate);
            }
        }

		public virtual void InitializeMainMainR5Element() {
			if(this._tblMainTrMainR5 == null) {
				// The row counts as visible only on the Resume perspective; object.Equals boxes
				// both values, so the enum is compared by value, and any other perspective hides
				// it.
				this._tblMainTrMainR5 = new MVCViewTableRow {
					Controller = this,
					Id = "tblMain_trMainR5",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals((object)this.Model.CurrentPerspective, SignatureDetailPerspectiveEnum.Resume)),
					ParentElement = this._tblMain
				};
				// Table rows hold cells in a dedicated cell collection rather than ChildElements,
				// so the cell is added through Cells.
				this._tblMainTrMainR5.Cells = new MVCViewTableCellCollection();
				this.InitializeMainMainR5MainC5Element();
				this._tblMainTrMainR5.Cells.Add(this._tblMainTrMainR5TdMainC5);
			}
		}

		public virtual void InitializeMainMainR5MainC5Element() {
			if(this._tblMainTrMainR5TdMainC5 == null) {
				this._tblMainTrMainR5TdMainC5 = new MVCViewTableCell {
					Controller = this,
					Id = "tblMain_trMainR5_tdMainC5",
					ParentElement = this._tblMainTrMainR5
				};
				this._tblMainTrMainR5TdMainC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The Resume fieldset is created after the cell field is assigned, so its
				// ParentElement refers to this cell.
				this.InitializeRFSElement();
				this._tblMainTrMainR5TdMainC5.ChildElements.Add((MVCViewElement)this._fdsRFS);
			}
		}

		public virtual void InitializeRFSElement() {
			if(this._fdsRFS == null) {
				var varHelpText = new StringValueWrapper("Resume");
				// The same "Resume" wrapper supplies help text, title and the fieldset legend;
				// SentenceCode is set separately to the element's help-text key.
				this._fdsRFS = new MVCViewFieldSet("CommonLibrary.Signaturedetail.SignatureDetail.fdsRFS") {
					Controller = this,
					Id = "fdsRFS",
					ParentElement = this._tblMainTrMainR5TdMainC5,
					HelpText = varHelpText,
					Title = varHelpText,
					Legend = varHelpText,
					SentenceCode = "CommonLibrary.Signaturedetail.SignatureDetail.fdsRFS.ScreenElementHelpText"
				};
				this._fdsRFS.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset's table child is built through its own initializer and then added
				// as the fieldset's only child element.
				this.InitializeRFSRFSTElement();
				this._fdsRFS.ChildElements.Add((MVCViewElement)this._fdsRFSTblRFST);
			}
		}

	}

}
