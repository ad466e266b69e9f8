/*
 * Builds the server-side view elements and action endpoints for a screen that shows a document's
 * description, name and two hashes, a signature's type, date, document hash, validation result and
 * detail text, and a certificate's serial number, subject, issuer, validity range and state. A GET
 * to Index creates or loads a SignatureDetailModel; InitModelInternal asks the signature-detail
 * service for the data and FillModel copies each non-null response field into the model.
 * InitializeElements then builds each label span, value span, text area, button, image and link
 * once, binds value elements to model nodes and stores every element in ViewData under its own id.
 * The buttons and links post back to DownloadSignature, DownloadCertificate and
 * DigitalSignatureDetailClose. All three share one flow: refresh the model from form data, check
 * credits and the before-action hook, run an overridable Internal method, then charge credits on
 * success.
 */
namespace Fenlalio.Receiver.Mvc.Signaturedetail.Controllers.Generated
{
    #region Usings
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Generated;
    using SOA = Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Receiver.Entities;
    using Fenlalio.Receiver.Mvc.Documents.Models;
    using Fenlalio.Receiver.Mvc.Signaturedetail.Models;
    using Fenlalio.Receiver.Services.Contracts.Documents;
    using Fenlalio.Receiver.Services.Contracts.Signaturedetail;
    #endregion

    /// <summary>
    /// Abstract, so a concrete subclass must supply the real controller; it fixes the model type to
    /// SignatureDetailModel through the generic base, and every Model access below relies on that
    /// typing.
    /// </summary>
    public abstract class SignatureDetailControllerGenerated : FenlalioReceiverControllerBase<SignatureDetailModel>
    {
        #region Constructors
        protected SignatureDetailControllerGenerated()
        {
        }
        #endregion

        #region Constants
        /// <summary>
        /// Returned by AreaName, which every post-back trigger copies, so buttons and links post to
        /// this same area; changing it moves every trigger's target together.
        /// </summary>
        private const string AREA_NAME = "Signaturedetail";

        private const string CONTROLLER_NAME = "SignatureDetail";

        private const string VIEW_NAME = "SignatureDetail";
        #endregion

        #region Variables
        /// <summary>
        /// Feeds the perspective argument of each new SignatureDetailModel in CreateModel and
        /// Index; it starts as null and nothing in this class assigns it, so those models get a
        /// null perspective unless a subclass supplies the model another way.
        /// </summary>
        private SignatureDetailPerspectiveEnum? _currentPerspective = null;

        /// <summary>
        /// Each protected element field below starts null and is filled once by its matching
        /// Initialize method, which tests for null first; CleanElements resets them all, so the
        /// next InitializeElements call builds fresh instances bound to the current Model.
        /// </summary>
        protected MVCViewForm _frmDigitalSignatureDetailForm;

        protected MVCViewSpan _spnDigitalSignatureDetailTitle;

        protected MVCViewSpan _spnDigitalSignatureDetailHelpID;

        protected MVCViewSpan _spnDocumentInformationDescription;

        protected MVCViewSpan _spnDocumentInformationDescriptionValue;

        protected MVCViewSpan _spnDocumentInformationName;

        protected MVCViewSpan _spnDocumentInformationNameValue;

        protected MVCViewSpan _spnDocumentInformationHash;

        protected MVCViewSpan _spnDocumentInformationHashSha1;

        protected MVCViewSpan _spnDocumentInformationHashValue;

        protected MVCViewSpan _spnDocumentInformationHashSha1Value;

        protected MVCViewSpan _spnSignatureInformationType;

        protected MVCViewSpan _spnSignatureInformationTypeValue;

        protected MVCViewSpan _spnSignatureInformationDate;

        protected MVCViewSpan _spnSignatureInformationDateValue;

        protected MVCViewSpan _spnSignatureInformationDocumentHash;

        protected MVCViewSpan _spnSignatureInformationDocumentHashValue;

        protected MVCViewSpan _spnSignatureInformationValidation;

        protected MVCViewSpan _spnSignatureInformationValidationValue;

        protected MVCViewTextArea _txaSignatureInformationDetail;

        protected MVCViewButton _btnDownloadSignature;

        protected MVCViewSpan _spnCertificateInformationSerialNumber;

        protected MVCViewSpan _spnCertificateInformationSerialNumberValue;

        protected MVCViewSpan _spnCertificateInformationIssuedTo;

        protected MVCViewSpan _spnCertificateInformationIssuedToValue;

        protected MVCViewSpan _spnCertificateInfomationIssuer;

        protected MVCViewSpan _spnCertificateInformationIssuerValue;

        protected MVCViewSpan _spnCertificateInformationValidFrom;

        protected MVCViewSpan _spnCertificateInformationValidFromValue;

        protected MVCViewSpan _spnCertificateInformationValidUntil;

        protected MVCViewSpan _spnCertificateInformationValidUntilValue;

        protected MVCViewSpan _spnCertificateInformationState;

        protected MVCViewSpan _spnCertificateInformationStateValue;

        protected MVCViewImage _imgDownloadCertificateIcon;

        protected MVCViewLink _lnkDownloadCertificateLink;

        protected MVCViewButton _btnDigitalSignatureDetailCancel;

        protected MVCViewSpan _spnScreenNumber;

        protected MVCViewLink _lnkHelp;

        /// <summary>
        /// Backing store for BreadCrumbAvailabledScreenCodes; it stays null until that method first
        /// runs and is then reused for the controller's lifetime.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion

        #region Properties
        public override string ReleaseName
        {
            get
            {
                return "FenlalioReceiver";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Also the prefix of the credit keys passed to CreditManagementHelper in every action, so
        /// changing it changes every credit key this controller records.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "FenlalioReceiver.Signaturedetail.SignatureDetail";
            }
        }
        #endregion

        #region Methods
        #region Base Override
        /// <summary>
        /// Lazily creates the list on first call with ??, then keeps returning that same instance;
        /// anything a caller adds to it therefore persists across later calls on this controller,
        /// while a fresh controller starts with an empty list.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            return availableScreenCodes = availableScreenCodes ?? new List<string>();
        }
        #endregion

        #region Initialization
        /// <summary>
        /// The form wrapper gets only an id and a controller reference, no text or value binding;
        /// like every Initialize method here, a second call is a no-op while the field is set.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormElement()
        {
            if(this._frmDigitalSignatureDetailForm == null)
            {
                this._frmDigitalSignatureDetailForm = new MVCViewForm(null)
				{
				    Controller = this,
				    Id = "frmDigitalSignatureDetailForm"
				};
				// Views look elements up by this ViewData key, which always equals the element's
				// Id; renaming one without the other breaks the lookup.
				this.ViewData["frmDigitalSignatureDetailForm"] = this._frmDigitalSignatureDetailForm;
            }
        }

        /// <summary>
        /// Static label span; the title text is a fixed literal wrapped in StringValueWrapper, so
        /// it does not depend on the model and can be built before the model is filled.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailTitleElement()
        {
            if(this._spnDigitalSignatureDetailTitle == null)
            {
                this._spnDigitalSignatureDetailTitle = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnDigitalSignatureDetailTitle"
				};
				// Assigning the wrapper before the type test matters, because the test reads Text
				// back to decide whether sentence values need serializing.
				this._spnDigitalSignatureDetailTitle.Text = new StringValueWrapper("Digital Certificate Detail");
				// Only a StringFormatValueWrapper carries format arguments; for any other wrapper
				// the data-sentencevalues attribute is left unset and the span renders its text as
				// is.
				if(this._spnDigitalSignatureDetailTitle.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnDigitalSignatureDetailTitle.Text as StringFormatValueWrapper);
				    // Walks the format arguments in their stored order, so the serialized list
				    // keeps the same positions as the placeholders they fill.
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        // Each entry gets an empty Key and either the wrapped value or an empty
				        // string, so a missing argument becomes "" instead of null; for arguments
				        // "3" and one without a value, the list holds {Key "", Value "3"} and {Key
				        // "", Value ""}.
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    // The list is written through JsonHelper.SerializeToHtmlAttribute into the
				    // element's attributes, so the client-side markup receives the argument values
				    // alongside the element.
				    this._spnDigitalSignatureDetailTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnDigitalSignatureDetailTitle"] = this._spnDigitalSignatureDetailTitle;
            }
        }

        /// <summary>
        /// Builds the help-id span the same way as the title: a fixed literal label, an optional
        /// sentence-values attribute, then registration in ViewData under its id.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailHelpIDElement()
        {
            if(this._spnDigitalSignatureDetailHelpID == null)
            {
                this._spnDigitalSignatureDetailHelpID = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnDigitalSignatureDetailHelpID"
				};
				// The text is a literal, not read from the model, so every rendering shows the
				// same string whatever document is loaded.
				this._spnDigitalSignatureDetailHelpID.Text = new StringValueWrapper("ID : XXXX");
				if(this._spnDigitalSignatureDetailHelpID.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnDigitalSignatureDetailHelpID.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnDigitalSignatureDetailHelpID.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnDigitalSignatureDetailHelpID"] = this._spnDigitalSignatureDetailHelpID;
            }
        }

        /// <summary>
        /// Label for the document description; the paired value span is built by
        /// InitializeDocumentInformationDescriptionValueElement, and the two share nothing but
        /// their position on the page.
        /// </summary>
        public virtual void InitializeDocumentInformationDescriptionElement()
        {
            if(this._spnDocumentInformationDescription == null)
            {
                this._spnDocumentInformationDescription = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnDocumentInformationDescription"
				};
				// A trailing colon is part of the literal, so views place the value span directly
				// after this label without adding punctuation.
				this._spnDocumentInformationDescription.Text = new StringValueWrapper("File Description:");
				if(this._spnDocumentInformationDescription.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnDocumentInformationDescription.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnDocumentInformationDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnDocumentInformationDescription"] = this._spnDocumentInformationDescription;
            }
        }

        /// <summary>
        /// First of the value spans: unlike the labels, its content comes from a model node, so it
        /// must run after the model has been filled, or it shows whatever the node held at
        /// construction.
        /// </summary>
        public virtual void InitializeDocumentInformationDescriptionValueElement()
        {
            if(this._spnDocumentInformationDescriptionValue == null)
            {
                // ValueNode is a lambda, not a captured value, so it reads
                // this.Model.DocumentInformationDescription each time it is invoked and follows a
                // later replacement of Model.
                this._spnDocumentInformationDescriptionValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnDocumentInformationDescriptionValue",
				    ValueNode = (() => this.Model.DocumentInformationDescription)
				};
				// Text receives the node itself when it holds a value and null otherwise; a node
				// loaded by FillModel with a non-null response string takes the first branch, and
				// a node the response left unset takes the second.
				this._spnDocumentInformationDescriptionValue.Text = (this.Model.DocumentInformationDescription.HasValue ? this.Model.DocumentInformationDescription : null);
				if(this._spnDocumentInformationDescriptionValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnDocumentInformationDescriptionValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnDocumentInformationDescriptionValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// NodeId is linked only when the node exists and is enabled; a disabled node keeps
				// whatever NodeId it had, so the element's name is not attached to it.
				if((this.Model.DocumentInformationDescription != null && this.Model.DocumentInformationDescription.IsEnabled))
				{
				    // The identifier pairs the model node with the element's name, which is the
				    // same string as the element Id and ViewData key.
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.DocumentInformationDescription)
				    {
				        Name = "spnDocumentInformationDescriptionValue"
				    });
				    this.Model.DocumentInformationDescription.NodeId = identifier;
				}
				// Registration happens last, after Text, attributes and the node link are set, so
				// a view reading ViewData sees a fully configured span.
				this.ViewData["spnDocumentInformationDescriptionValue"] = this._spnDocumentInformationDescriptionValue;
			}
        }

        /// <summary>
        /// Label span for the document name, built with the same literal-text pattern as the other
        /// labels and stored under "spnDocumentInformationName".
        /// </summary>
        public virtual void InitializeDocumentInformationNameElement()
        {
            if(this._spnDocumentInformationName == null)
            {
                this._spnDocumentInformationName = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnDocumentInformationName"
				};
				this._spnDocumentInformationName.Text = new StringValueWrapper("File Name:");
				if(this._spnDocumentInformationName.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnDocumentInformationName.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnDocumentInformationName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnDocumentInformationName"] = this._spnDocumentInformationName;
            }
        }

        /// <summary>
        /// Value span bound to Model.DocumentInformationName, filled from the service response in
        /// FillModel; same binding steps as the description value span.
        /// </summary>
        public virtual void InitializeDocumentInformationNameValueElement()
        {
            if(this._spnDocumentInformationNameValue == null)
            {
                this._spnDocumentInformationNameValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnDocumentInformationNameValue",
				    ValueNode = (() => this.Model.DocumentInformationName)
				};
				// Text is the model node when it holds a value and null when it does not, so an
				// empty name renders the span with no text.
				this._spnDocumentInformationNameValue.Text = (this.Model.DocumentInformationName.HasValue ? this.Model.DocumentInformationName : null);
				if(this._spnDocumentInformationNameValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnDocumentInformationNameValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnDocumentInformationNameValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Links the name node to this element only if it is present and enabled, mirroring
				// every other value span in this class.
				if((this.Model.DocumentInformationName != null && this.Model.DocumentInformationName.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.DocumentInformationName)
				    {
				        Name = "spnDocumentInformationNameValue"
				    });
				    this.Model.DocumentInformationName.NodeId = identifier;
				}
				this.ViewData["spnDocumentInformationNameValue"] = this._spnDocumentInformationNameValue;
			}
        }

        /// <summary>
        /// Label for the first file hash; its literal names MD5, and it is paired with
        /// spnDocumentInformationHashValue, which shows Model.DocumentInformationHash.
        /// </summary>
        public virtual void InitializeDocumentInformationHashElement()
        {
            if(this._spnDocumentInformationHash == null)
            {
                this._spnDocumentInformationHash = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnDocumentInformationHash"
				};
				// The hash algorithm appears only in this literal; the value comes unchanged from
				// the service response, and nothing in this class computes a hash.
				this._spnDocumentInformationHash.Text = new StringValueWrapper("File Hash (MD5):");
				if(this._spnDocumentInformationHash.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnDocumentInformationHash.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnDocumentInformationHash.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnDocumentInformationHash"] = this._spnDocumentInformationHash;
            }
        }

        /// <summary>
        /// Second file-hash label, for the SHA1 value; InitializeElements builds both hash labels
        /// before either hash value span.
        /// </summary>
        public virtual void InitializeDocumentInformationHashSha1Element()
        {
            if(this._spnDocumentInformationHashSha1 == null)
            {
                this._spnDocumentInformationHashSha1 = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnDocumentInformationHashSha1"
				};
				this._spnDocumentInformationHashSha1.Text = new StringValueWrapper("File Hash (SHA1):");
				if(this._spnDocumentInformationHashSha1.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnDocumentInformationHashSha1.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnDocumentInformationHashSha1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnDocumentInformationHashSha1"] = this._spnDocumentInformationHashSha1;
            }
        }

        /// <summary>
        /// Value span for Model.DocumentInformationHash; the hash text is displayed exactly as the
        /// service returned it.
        /// </summary>
        public virtual void InitializeDocumentInformationHashValueElement()
        {
            if(this._spnDocumentInformationHashValue == null)
            {
                this._spnDocumentInformationHashValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnDocumentInformationHashValue",
				    ValueNode = (() => this.Model.DocumentInformationHash)
				};
				// Uses the node when it has a value and null otherwise, so a hash the response
				// omitted leaves the span blank instead of showing a stale value.
				this._spnDocumentInformationHashValue.Text = (this.Model.DocumentInformationHash.HasValue ? this.Model.DocumentInformationHash : null);
				if(this._spnDocumentInformationHashValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnDocumentInformationHashValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnDocumentInformationHashValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.DocumentInformationHash != null && this.Model.DocumentInformationHash.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.DocumentInformationHash)
				    {
				        Name = "spnDocumentInformationHashValue"
				    });
				    this.Model.DocumentInformationHash.NodeId = identifier;
				}
				this.ViewData["spnDocumentInformationHashValue"] = this._spnDocumentInformationHashValue;
			}
        }

        /// <summary>
        /// Value span for Model.DocumentInformationHashSha1, built the same way as the first hash
        /// value span but bound to its own node and id.
        /// </summary>
        public virtual void InitializeDocumentInformationHashSha1ValueElement()
        {
            if(this._spnDocumentInformationHashSha1Value == null)
            {
                this._spnDocumentInformationHashSha1Value = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnDocumentInformationHashSha1Value",
				    ValueNode = (() => this.Model.DocumentInformationHashSha1)
				};
				// Same conditional assignment as the other value spans; only the node read
				// differs.
				this._spnDocumentInformationHashSha1Value.Text = (this.Model.DocumentInformationHashSha1.HasValue ? this.Model.DocumentInformationHashSha1 : null);
				if(this._spnDocumentInformationHashSha1Value.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnDocumentInformationHashSha1Value.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnDocumentInformationHashSha1Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.DocumentInformationHashSha1 != null && this.Model.DocumentInformationHashSha1.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.DocumentInformationHashSha1)
				    {
				        Name = "spnDocumentInformationHashSha1Value"
				    });
				    this.Model.DocumentInformationHashSha1.NodeId = identifier;
				}
				this.ViewData["spnDocumentInformationHashSha1Value"] = this._spnDocumentInformationHashSha1Value;
			}
        }

        /// <summary>
        /// Label for the signature type, the first of the signature-information group that
        /// InitializeElements builds after the document group.
        /// </summary>
        public virtual void InitializeSignatureInformationTypeElement()
        {
            if(this._spnSignatureInformationType == null)
            {
                this._spnSignatureInformationType = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnSignatureInformationType"
				};
				this._spnSignatureInformationType.Text = new StringValueWrapper("Signature Type:");
				if(this._spnSignatureInformationType.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnSignatureInformationType.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnSignatureInformationType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnSignatureInformationType"] = this._spnSignatureInformationType;
            }
        }

        /// <summary>
        /// Value span bound to Model.SignatureInformationType, whose content FillModel takes from
        /// the response's field of the same name.
        /// </summary>
        public virtual void InitializeSignatureInformationTypeValueElement()
        {
            if(this._spnSignatureInformationTypeValue == null)
            {
                this._spnSignatureInformationTypeValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnSignatureInformationTypeValue",
				    ValueNode = (() => this.Model.SignatureInformationType)
				};
				this._spnSignatureInformationTypeValue.Text = (this.Model.SignatureInformationType.HasValue ? this.Model.SignatureInformationType : null);
				if(this._spnSignatureInformationTypeValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnSignatureInformationTypeValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnSignatureInformationTypeValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.SignatureInformationType != null && this.Model.SignatureInformationType.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.SignatureInformationType)
				    {
				        Name = "spnSignatureInformationTypeValue"
				    });
				    this.Model.SignatureInformationType.NodeId = identifier;
				}
				this.ViewData["spnSignatureInformationTypeValue"] = this._spnSignatureInformationTypeValue;
			}
        }

        /// <summary>
        /// Label for the signature date; the literal states UTC, but the value span shows whatever
        /// string the service returned without converting it.
        /// </summary>
        public virtual void InitializeSignatureInformationDateElement()
        {
            if(this._spnSignatureInformationDate == null)
            {
                this._spnSignatureInformationDate = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnSignatureInformationDate"
				};
				// Fixed label text, independent of model and perspective.
				this._spnSignatureInformationDate.Text = new StringValueWrapper("Signature Date (UTC):");
				if(this._spnSignatureInformationDate.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnSignatureInformationDate.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnSignatureInformationDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnSignatureInformationDate"] = this._spnSignatureInformationDate;
            }
        }

        /// <summary>
        /// Value span bound to Model.SignatureInformationDate; no formatting or time-zone
        /// conversion happens here, since the node is passed straight into Text.
        /// </summary>
        public virtual void InitializeSignatureInformationDateValueElement()
        {
            if(this._spnSignatureInformationDateValue == null)
            {
                this._spnSignatureInformationDateValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnSignatureInformationDateValue",
				    ValueNode = (() => this.Model.SignatureInformationDate)
				};
				this._spnSignatureInformationDateValue.Text = (this.Model.SignatureInformationDate.HasValue ? this.Model.SignatureInformationDate : null);
				if(this._spnSignatureInformationDateValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnSignatureInformationDateValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnSignatureInformationDateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.SignatureInformationDate != null && this.Model.SignatureInformationDate.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.SignatureInformationDate)
				    {
				        Name = "spnSignatureInformationDateValue"
				    });
				    this.Model.SignatureInformationDate.NodeId = identifier;
				}
				this.ViewData["spnSignatureInformationDateValue"] = this._spnSignatureInformationDateValue;
			}
        }

        /// <summary>
        /// Label for the hash recorded in the signature, distinct from the file hashes in the
        /// document-information group.
        /// </summary>
        public virtual void InitializeSignatureInformationDocumentHashElement()
        {
            if(this._spnSignatureInformationDocumentHash == null)
            {
                this._spnSignatureInformationDocumentHash = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnSignatureInformationDocumentHash"
				};
				this._spnSignatureInformationDocumentHash.Text = new StringValueWrapper("Document Hash (SHA1):");
				if(this._spnSignatureInformationDocumentHash.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnSignatureInformationDocumentHash.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnSignatureInformationDocumentHash.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnSignatureInformationDocumentHash"] = this._spnSignatureInformationDocumentHash;
            }
        }

        /// <summary>
        /// Value span bound to Model.SignatureInformationDocumentHash, next to the file hash values
        /// so the two can be compared on screen.
        /// </summary>
        public virtual void InitializeSignatureInformationDocumentHashValueElement()
        {
            if(this._spnSignatureInformationDocumentHashValue == null)
            {
                this._spnSignatureInformationDocumentHashValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnSignatureInformationDocumentHashValue",
				    ValueNode = (() => this.Model.SignatureInformationDocumentHash)
				};
				this._spnSignatureInformationDocumentHashValue.Text = (this.Model.SignatureInformationDocumentHash.HasValue ? this.Model.SignatureInformationDocumentHash : null);
				if(this._spnSignatureInformationDocumentHashValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnSignatureInformationDocumentHashValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnSignatureInformationDocumentHashValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.SignatureInformationDocumentHash != null && this.Model.SignatureInformationDocumentHash.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.SignatureInformationDocumentHash)
				    {
				        Name = "spnSignatureInformationDocumentHashValue"
				    });
				    this.Model.SignatureInformationDocumentHash.NodeId = identifier;
				}
				this.ViewData["spnSignatureInformationDocumentHashValue"] = this._spnSignatureInformationDocumentHashValue;
			}
        }

        /// <summary>
        /// Label for the validation result; the paired value span reads
        /// Model.SignatureInformationValidation.
        /// </summary>
        public virtual void InitializeSignatureInformationValidationElement()
        {
            if(this._spnSignatureInformationValidation == null)
            {
                this._spnSignatureInformationValidation = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnSignatureInformationValidation"
				};
				this._spnSignatureInformationValidation.Text = new StringValueWrapper("Signature Validation:");
				if(this._spnSignatureInformationValidation.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnSignatureInformationValidation.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnSignatureInformationValidation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnSignatureInformationValidation"] = this._spnSignatureInformationValidation;
            }
        }

        /// <summary>
        /// Value span for the validation result; as with all value spans, NodeId is linked only
        /// when the node is present and enabled.
        /// </summary>
        public virtual void InitializeSignatureInformationValidationValueElement()
        {
            if(this._spnSignatureInformationValidationValue == null)
            {
                this._spnSignatureInformationValidationValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnSignatureInformationValidationValue",
				    ValueNode = (() => this.Model.SignatureInformationValidation)
				};
				this._spnSignatureInformationValidationValue.Text = (this.Model.SignatureInformationValidation.HasValue ? this.Model.SignatureInformationValidation : null);
				if(this._spnSignatureInformationValidationValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnSignatureInformationValidationValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnSignatureInformationValidationValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.SignatureInformationValidation != null && this.Model.SignatureInformationValidation.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.SignatureInformationValidation)
				    {
				        Name = "spnSignatureInformationValidationValue"
				    });
				    this.Model.SignatureInformationValidation.NodeId = identifier;
				}
				this.ViewData["spnSignatureInformationValidationValue"] = this._spnSignatureInformationValidationValue;
			}
        }

        /// <summary>
        /// Unlike the spans, this is a text area with a Name, so its content is part of the posted
        /// form data that each action passes to UpdateValueNodes.
        /// </summary>
        public virtual void InitializeSignatureInformationDetailElement()
        {
            if(this._txaSignatureInformationDetail == null)
            {
                // Value is set from the same node that ValueNode reads, so the area shows the
                // loaded detail text; Cols 50 and Rows 7 fix its visible size to 50 columns by 7
                // lines.
                this._txaSignatureInformationDetail = new MVCViewTextArea(null)
				{
				    Controller = this,
				    Id = "txaSignatureInformationDetail",
				    Name = "txaSignatureInformationDetail",
				    ValueNode = (() => this.Model.SignatureInformationDetail),
				    Value = (IValueWrapper<string>)this.Model.SignatureInformationDetail,
				    Cols = new ShortValueWrapper(50),
				    Rows = new ShortValueWrapper(7)
				};
				// The text area is linked to its node under the name
				// "txaSignatureInformationDetail", which matches both its Id and its Name.
				if((this.Model.SignatureInformationDetail != null && this.Model.SignatureInformationDetail.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.SignatureInformationDetail)
				    {
				        Name = "txaSignatureInformationDetail"
				    });
				    this.Model.SignatureInformationDetail.NodeId = identifier;
				}
				this.ViewData["txaSignatureInformationDetail"] = this._txaSignatureInformationDetail;
			}
        }

        /// <summary>
        /// Builds the button that posts back to DownloadSignature; it is the only element in this
        /// class whose trigger targets that action.
        /// </summary>
        public virtual void InitializeDownloadSignatureElement()
        {
            if(this._btnDownloadSignature == null)
            {
                this._btnDownloadSignature = new MVCViewButton(null)
				{
				    Controller = this,
				    Id = "btnDownloadSignature"
				};
				this._btnDownloadSignature.Text = new StringValueWrapper("Download Signature");
				if(this._btnDownloadSignature.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._btnDownloadSignature.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._btnDownloadSignature.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A full, non-Ajax post with BlockForm true and BypassFormSubmit false; the action
				// then receives the form data as its FormCollection, and, with UseAjax false, its
				// non-Ajax branches can return a whole view.
				this._btnDownloadSignature.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
				    AreaName = this.AreaName,
				    ControllerName = this.ControllerName,
				    BypassFormSubmit = false,
				    ActionName = "DownloadSignature",
				    UseAjax = false,
				    BlockForm = true
				});
				this.ViewData["btnDownloadSignature"] = this._btnDownloadSignature;
				// The key passed here is the same string DownloadSignature gives to
				// HasCreditsToPerformAction, so the element configuration and the credit check
				// refer to one action name.
				this.GetServiceActionConfiguration(new string[]{"SignatureDetail.DownloadSignature"}, this._btnDownloadSignature);
			}
        }

        /// <summary>
        /// Label for the certificate serial number, first of the certificate group built after the
        /// signature group.
        /// </summary>
        public virtual void InitializeCertificateInformationSerialNumberElement()
        {
            if(this._spnCertificateInformationSerialNumber == null)
            {
                this._spnCertificateInformationSerialNumber = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationSerialNumber"
				};
				this._spnCertificateInformationSerialNumber.Text = new StringValueWrapper("Serial Number:");
				if(this._spnCertificateInformationSerialNumber.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationSerialNumber.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationSerialNumber.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnCertificateInformationSerialNumber"] = this._spnCertificateInformationSerialNumber;
            }
        }

        /// <summary>
        /// Value span bound to Model.CertificateInformationSerialNumber, filled by FillModel only
        /// when the response field is not null.
        /// </summary>
        public virtual void InitializeCertificateInformationSerialNumberValueElement()
        {
            if(this._spnCertificateInformationSerialNumberValue == null)
            {
                this._spnCertificateInformationSerialNumberValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationSerialNumberValue",
				    ValueNode = (() => this.Model.CertificateInformationSerialNumber)
				};
				this._spnCertificateInformationSerialNumberValue.Text = (this.Model.CertificateInformationSerialNumber.HasValue ? this.Model.CertificateInformationSerialNumber : null);
				if(this._spnCertificateInformationSerialNumberValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationSerialNumberValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationSerialNumberValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.CertificateInformationSerialNumber != null && this.Model.CertificateInformationSerialNumber.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.CertificateInformationSerialNumber)
				    {
				        Name = "spnCertificateInformationSerialNumberValue"
				    });
				    this.Model.CertificateInformationSerialNumber.NodeId = identifier;
				}
				this.ViewData["spnCertificateInformationSerialNumberValue"] = this._spnCertificateInformationSerialNumberValue;
			}
        }

        /// <summary>
        /// Label for the certificate's subject, paired with spnCertificateInformationIssuedToValue.
        /// </summary>
        public virtual void InitializeCertificateInformationIssuedToElement()
        {
            if(this._spnCertificateInformationIssuedTo == null)
            {
                this._spnCertificateInformationIssuedTo = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationIssuedTo"
				};
				this._spnCertificateInformationIssuedTo.Text = new StringValueWrapper("Issued to:");
				if(this._spnCertificateInformationIssuedTo.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationIssuedTo.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationIssuedTo.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnCertificateInformationIssuedTo"] = this._spnCertificateInformationIssuedTo;
            }
        }

        /// <summary>
        /// Value span bound to Model.CertificateInformationIssuedTo, following the same Text,
        /// sentence-value and NodeId steps as every value span.
        /// </summary>
        public virtual void InitializeCertificateInformationIssuedToValueElement()
        {
            if(this._spnCertificateInformationIssuedToValue == null)
            {
                this._spnCertificateInformationIssuedToValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationIssuedToValue",
				    ValueNode = (() => this.Model.CertificateInformationIssuedTo)
				};
				this._spnCertificateInformationIssuedToValue.Text = (this.Model.CertificateInformationIssuedTo.HasValue ? this.Model.CertificateInformationIssuedTo : null);
				if(this._spnCertificateInformationIssuedToValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationIssuedToValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationIssuedToValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.CertificateInformationIssuedTo != null && this.Model.CertificateInformationIssuedTo.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.CertificateInformationIssuedTo)
				    {
				        Name = "spnCertificateInformationIssuedToValue"
				    });
				    this.Model.CertificateInformationIssuedTo.NodeId = identifier;
				}
				this.ViewData["spnCertificateInformationIssuedToValue"] = this._spnCertificateInformationIssuedToValue;
			}
        }

        /// <summary>
        /// The field, Id and ViewData key all use the spelling "Infomation" here, while its value
        /// span uses "Information"; views must use these exact keys to find the two elements.
        /// </summary>
        public virtual void InitializeCertificateInfomationIssuerElement()
        {
            if(this._spnCertificateInfomationIssuer == null)
            {
                this._spnCertificateInfomationIssuer = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInfomationIssuer"
				};
				this._spnCertificateInfomationIssuer.Text = new StringValueWrapper("Issuer:");
				if(this._spnCertificateInfomationIssuer.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInfomationIssuer.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInfomationIssuer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnCertificateInfomationIssuer"] = this._spnCertificateInfomationIssuer;
            }
        }

        /// <summary>
        /// Value span bound to Model.CertificateInformationIssuer; its id uses the "Information"
        /// spelling, unlike its label.
        /// </summary>
        public virtual void InitializeCertificateInformationIssuerValueElement()
        {
            if(this._spnCertificateInformationIssuerValue == null)
            {
                this._spnCertificateInformationIssuerValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationIssuerValue",
				    ValueNode = (() => this.Model.CertificateInformationIssuer)
				};
				this._spnCertificateInformationIssuerValue.Text = (this.Model.CertificateInformationIssuer.HasValue ? this.Model.CertificateInformationIssuer : null);
				if(this._spnCertificateInformationIssuerValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationIssuerValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationIssuerValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.CertificateInformationIssuer != null && this.Model.CertificateInformationIssuer.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.CertificateInformationIssuer)
				    {
				        Name = "spnCertificateInformationIssuerValue"
				    });
				    this.Model.CertificateInformationIssuer.NodeId = identifier;
				}
				this.ViewData["spnCertificateInformationIssuerValue"] = this._spnCertificateInformationIssuerValue;
			}
        }

        /// <summary>
        /// Label for the start of the certificate's validity period.
        /// </summary>
        public virtual void InitializeCertificateInformationValidFromElement()
        {
            if(this._spnCertificateInformationValidFrom == null)
            {
                this._spnCertificateInformationValidFrom = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationValidFrom"
				};
				this._spnCertificateInformationValidFrom.Text = new StringValueWrapper("Valid from:");
				if(this._spnCertificateInformationValidFrom.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationValidFrom.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationValidFrom.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnCertificateInformationValidFrom"] = this._spnCertificateInformationValidFrom;
            }
        }

        /// <summary>
        /// Value span bound to Model.CertificateInformationValidFrom; the date text is shown
        /// exactly as the service sent it.
        /// </summary>
        public virtual void InitializeCertificateInformationValidFromValueElement()
        {
            if(this._spnCertificateInformationValidFromValue == null)
            {
                this._spnCertificateInformationValidFromValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationValidFromValue",
				    ValueNode = (() => this.Model.CertificateInformationValidFrom)
				};
				this._spnCertificateInformationValidFromValue.Text = (this.Model.CertificateInformationValidFrom.HasValue ? this.Model.CertificateInformationValidFrom : null);
				if(this._spnCertificateInformationValidFromValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationValidFromValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationValidFromValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.CertificateInformationValidFrom != null && this.Model.CertificateInformationValidFrom.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.CertificateInformationValidFrom)
				    {
				        Name = "spnCertificateInformationValidFromValue"
				    });
				    this.Model.CertificateInformationValidFrom.NodeId = identifier;
				}
				this.ViewData["spnCertificateInformationValidFromValue"] = this._spnCertificateInformationValidFromValue;
			}
        }

        /// <summary>
        /// Label for the end of the certificate's validity period.
        /// </summary>
        public virtual void InitializeCertificateInformationValidUntilElement()
        {
            if(this._spnCertificateInformationValidUntil == null)
            {
                this._spnCertificateInformationValidUntil = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationValidUntil"
				};
				this._spnCertificateInformationValidUntil.Text = new StringValueWrapper("Valid until:");
				if(this._spnCertificateInformationValidUntil.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationValidUntil.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationValidUntil.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnCertificateInformationValidUntil"] = this._spnCertificateInformationValidUntil;
            }
        }

        /// <summary>
        /// Value span bound to Model.CertificateInformationValidUntil, built with the same steps as
        /// the valid-from value span.
        /// </summary>
        public virtual void InitializeCertificateInformationValidUntilValueElement()
        {
            if(this._spnCertificateInformationValidUntilValue == null)
            {
                this._spnCertificateInformationValidUntilValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationValidUntilValue",
				    ValueNode = (() => this.Model.CertificateInformationValidUntil)
				};
				this._spnCertificateInformationValidUntilValue.Text = (this.Model.CertificateInformationValidUntil.HasValue ? this.Model.CertificateInformationValidUntil : null);
				if(this._spnCertificateInformationValidUntilValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationValidUntilValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationValidUntilValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.CertificateInformationValidUntil != null && this.Model.CertificateInformationValidUntil.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.CertificateInformationValidUntil)
				    {
				        Name = "spnCertificateInformationValidUntilValue"
				    });
				    this.Model.CertificateInformationValidUntil.NodeId = identifier;
				}
				this.ViewData["spnCertificateInformationValidUntilValue"] = this._spnCertificateInformationValidUntilValue;
			}
        }

        /// <summary>
        /// Label for the certificate's state at the signature date, the last certificate field
        /// before the download controls.
        /// </summary>
        public virtual void InitializeCertificateInformationStateElement()
        {
            if(this._spnCertificateInformationState == null)
            {
                this._spnCertificateInformationState = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationState"
				};
				this._spnCertificateInformationState.Text = new StringValueWrapper("State at Signature Date:");
				if(this._spnCertificateInformationState.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationState.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				this.ViewData["spnCertificateInformationState"] = this._spnCertificateInformationState;
            }
        }

        /// <summary>
        /// Value span bound to Model.CertificateInformationState, the last value span
        /// InitializeElements builds.
        /// </summary>
        public virtual void InitializeCertificateInformationStateValueElement()
        {
            if(this._spnCertificateInformationStateValue == null)
            {
                this._spnCertificateInformationStateValue = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnCertificateInformationStateValue",
				    ValueNode = (() => this.Model.CertificateInformationState)
				};
				this._spnCertificateInformationStateValue.Text = (this.Model.CertificateInformationState.HasValue ? this.Model.CertificateInformationState : null);
				if(this._spnCertificateInformationStateValue.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._spnCertificateInformationStateValue.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._spnCertificateInformationStateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				if((this.Model.CertificateInformationState != null && this.Model.CertificateInformationState.IsEnabled))
				{
				    MVCViewElementNodeIdentifier identifier = (new MVCViewElementNodeIdentifier(this.Model.CertificateInformationState)
				    {
				        Name = "spnCertificateInformationStateValue"
				    });
				    this.Model.CertificateInformationState.NodeId = identifier;
				}
				this.ViewData["spnCertificateInformationStateValue"] = this._spnCertificateInformationStateValue;
			}
        }

        /// <summary>
        /// Builds a clickable image that posts to DownloadCertificate; the image has no Text, so it
        /// skips the sentence-values step the text elements use.
        /// </summary>
        public virtual void InitializeDownloadCertificateIconElement()
        {
            if(this._imgDownloadCertificateIcon == null)
            {
                // The image source is resolved through GenerateContentUrl from a relative content
                // path, so the final URL depends on that helper and the application's content
                // root.
                this._imgDownloadCertificateIcon = new MVCViewImage(null)
				{
				    Controller = this,
				    Id = "imgDownloadCertificateIcon",
				    Alt = new StringValueWrapper("Certificate Icon"),
				    Source = new StringValueWrapper(this.GenerateContentUrl("Images\\CertificadoDigital.png"))
				};
				// Uses the same trigger settings as the certificate link below, so clicking the
				// icon or the link reaches the same action with the same form post.
				this._imgDownloadCertificateIcon.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
				    AreaName = this.AreaName,
				    ControllerName = this.ControllerName,
				    BypassFormSubmit = false,
				    ActionName = "DownloadCertificate",
				    UseAjax = false,
				    BlockForm = true
				});
				this.ViewData["imgDownloadCertificateIcon"] = this._imgDownloadCertificateIcon;
				// Shares the key "SignatureDetail.DownloadCertificate" with the link and with the
				// credit check in DownloadCertificate.
				this.GetServiceActionConfiguration(new string[]{"SignatureDetail.DownloadCertificate"}, this._imgDownloadCertificateIcon);
			}
        }

        /// <summary>
        /// A text link that duplicates the icon's action; both elements exist so the certificate
        /// download can start from either.
        /// </summary>
        public virtual void InitializeDownloadCertificateLinkElement()
        {
            if(this._lnkDownloadCertificateLink == null)
            {
                // OpenInNewWindow is a delegate wrapper evaluated on demand; its delegate returns
                // false on every call.
                this._lnkDownloadCertificateLink = new MVCViewLink(null)
				{
				    Controller = this,
				    Id = "lnkDownloadCertificateLink",
				    Text = new StringValueWrapper("Download"),
				    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				    {
				        return false;
				    })
				};
				if(this._lnkDownloadCertificateLink.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._lnkDownloadCertificateLink.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._lnkDownloadCertificateLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Posts the form to DownloadCertificate rather than navigating, so the action sees
				// the current form values just as it does for the icon.
				this._lnkDownloadCertificateLink.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
				    AreaName = this.AreaName,
				    ControllerName = this.ControllerName,
				    BypassFormSubmit = false,
				    ActionName = "DownloadCertificate",
				    UseAjax = false,
				    BlockForm = true
				});
				this.ViewData["lnkDownloadCertificateLink"] = this._lnkDownloadCertificateLink;
				this.GetServiceActionConfiguration(new string[]{"SignatureDetail.DownloadCertificate"}, this._lnkDownloadCertificateLink);
			}
        }

        /// <summary>
        /// The close button's text reads "Close" though its field and id say Cancel; its trigger
        /// targets DigitalSignatureDetailClose.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailCancelElement()
        {
            if(this._btnDigitalSignatureDetailCancel == null)
            {
                this._btnDigitalSignatureDetailCancel = new MVCViewButton(null)
				{
				    Controller = this,
				    Id = "btnDigitalSignatureDetailCancel"
				};
				this._btnDigitalSignatureDetailCancel.Text = new StringValueWrapper("Close");
				if(this._btnDigitalSignatureDetailCancel.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._btnDigitalSignatureDetailCancel.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._btnDigitalSignatureDetailCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Same full-post settings as the download controls, so closing also submits the
				// form and runs UpdateValueNodes before the close logic.
				this._btnDigitalSignatureDetailCancel.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
				    AreaName = this.AreaName,
				    ControllerName = this.ControllerName,
				    BypassFormSubmit = false,
				    ActionName = "DigitalSignatureDetailClose",
				    UseAjax = false,
				    BlockForm = true
				});
				this.ViewData["btnDigitalSignatureDetailCancel"] = this._btnDigitalSignatureDetailCancel;
				this.GetServiceActionConfiguration(new string[]{"SignatureDetail.DigitalSignatureDetailClose"}, this._btnDigitalSignatureDetailCancel);
			}
        }

        /// <summary>
        /// Span whose text depends on the model's current perspective, not on a fixed literal, so
        /// it must run after the model exists.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if(this._spnScreenNumber == null)
            {
                this._spnScreenNumber = new MVCViewSpan(null)
				{
				    Controller = this,
				    Id = "spnScreenNumber"
				};
				// Takes its text from InitializePerspectivePlaceholderValue; in the Default
				// perspective this yields "TBD", and in any other perspective Text is null.
				this._spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);
				// A second call with the same key and element; its return value is discarded, so
				// it leaves Text as the previous line set it.
				InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);
				this.ViewData["spnScreenNumber"] = this._spnScreenNumber;
			}
        }

        /// <summary>
        /// Unlike the other clickable elements, the help link redirects to another controller
        /// instead of posting back to this one.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if(this._lnkHelp == null)
            {
                this._lnkHelp = new MVCViewLink(null)
				{
				    Controller = this,
				    Id = "lnkHelp",
				    Text = new StringValueWrapper("Help"),
				    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				    {
				        return false;
				    })
				};
				if(this._lnkHelp.Text is StringFormatValueWrapper)
				{
				    List<object> sentenceValues = new List<object>();
				    StringFormatValueWrapper value = (this._lnkHelp.Text as StringFormatValueWrapper);
				    foreach(IValueWrapper<string> valueWrapper in value.Values)
				    {
				        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
				    }
				    this._lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The redirect target is fixed to the Common area's Help controller and its Index
				// action, independent of this controller's AreaName.
				this._lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
				    Controller = this,
				    AreaName = "Common",
				    ControllerName = "Help",
				    ActionName = "Index"
				});
				this.ViewData["lnkHelp"] = this._lnkHelp;
				// Configured under "Help.Index", a key belonging to the help controller, not a
				// "SignatureDetail." key.
				this.GetServiceActionConfiguration(new string[]{"Help.Index"}, this._lnkHelp);
			}
        }

        /// <summary>
        /// Builds every element in a fixed order: base elements, the form, screen number, help,
        /// then the document, signature and certificate groups, then the close button. Each
        /// Initialize method skips an element already built, so calling this again in the same
        /// request changes nothing until CleanElements runs.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are built before any element of this screen, so they are available by
            // the time these methods run.
            base.InitializeElements();
            this.InitializeDigitalSignatureDetailFormElement();
            this.InitializeScreenNumberElement();
            this.InitializeHelpElement();
            this.InitializeDigitalSignatureDetailTitleElement();
            this.InitializeDigitalSignatureDetailHelpIDElement();
            this.InitializeDocumentInformationDescriptionElement();
            this.InitializeDocumentInformationDescriptionValueElement();
            this.InitializeDocumentInformationNameElement();
            this.InitializeDocumentInformationNameValueElement();
            this.InitializeDocumentInformationHashElement();
            this.InitializeDocumentInformationHashSha1Element();
            this.InitializeDocumentInformationHashValueElement();
            this.InitializeDocumentInformationHashSha1ValueElement();
            this.InitializeSignatureInformationTypeElement();
            this.InitializeSignatureInformationTypeValueElement();
            this.InitializeSignatureInformationDateElement();
            this.InitializeSignatureInformationDateValueElement();
            this.InitializeSignatureInformationDocumentHashElement();
            this.InitializeSignatureInformationDocumentHashValueElement();
            this.InitializeSignatureInformationValidationElement();
            this.InitializeSignatureInformationValidationValueElement();
            this.InitializeSignatureInformationDetailElement();
            this.InitializeDownloadSignatureElement();
            this.InitializeCertificateInformationSerialNumberElement();
            this.InitializeCertificateInformationSerialNumberValueElement();
            this.InitializeCertificateInformationIssuedToElement();
            this.InitializeCertificateInformationIssuedToValueElement();
            this.InitializeCertificateInfomationIssuerElement();
            this.InitializeCertificateInformationIssuerValueElement();
            this.InitializeCertificateInformationValidFromElement();
            this.InitializeCertificateInformationValidFromValueElement();
            this.InitializeCertificateInformationValidUntilElement();
            this.InitializeCertificateInformationValidUntilValueElement();
            this.InitializeCertificateInformationStateElement();
            this.InitializeCertificateInformationStateValueElement();
            this.InitializeDownloadCertificateIconElement();
            this.InitializeDownloadCertificateLinkElement();
            this.InitializeDigitalSignatureDetailCancelElement();
            // Hook called once all elements exist and sit in ViewData, so an override can adjust
            // any of them.
            this.OnAfterInitializeElements();
        }
        #endregion

        #region Localization
        #endregion

        #region Helpers
        /// <summary>
        /// Maps a placeholder key to text for the current perspective: only the pair Default and
        /// "ScreenNumber" gives a value, "TBD"; any other key, or any other perspective, returns
        /// null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // Reads the perspective from the model, so Model must be set before this runs, which
            // InitializeScreenNumberElement requires.
            switch(this.Model.CurrentPerspective)
            {
                case SignatureDetailPerspectiveEnum.Default:
                if(key == "ScreenNumber")
                {
                    result = new StringValueWrapper("TBD");
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Drops every element reference so the next InitializeElements call rebuilds them all. It
        /// does not clear the ViewData entries, which keep pointing at the old instances until
        /// rebuilt elements overwrite them.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmDigitalSignatureDetailForm = null;
            this._spnDigitalSignatureDetailTitle = null;
            this._spnDigitalSignatureDetailHelpID = null;
            this._spnDocumentInformationDescription = null;
            this._spnDocumentInformationDescriptionValue = null;
            this._spnDocumentInformationName = null;
            this._spnDocumentInformationNameValue = null;
            this._spnDocumentInformationHash = null;
            this._spnDocumentInformationHashSha1 = null;
            this._spnDocumentInformationHashValue = null;
            this._spnDocumentInformationHashSha1Value = null;
            this._spnSignatureInformationType = null;
            this._spnSignatureInformationTypeValue = null;
            this._spnSignatureInformationDate = null;
            this._spnSignatureInformationDateValue = null;
            this._spnSignatureInformationDocumentHash = null;
            this._spnSignatureInformationDocumentHashValue = null;
            this._spnSignatureInformationValidation = null;
            this._spnSignatureInformationValidationValue = null;
            this._txaSignatureInformationDetail = null;
            this._btnDownloadSignature = null;
            this._spnCertificateInformationSerialNumber = null;
            this._spnCertificateInformationSerialNumberValue = null;
            this._spnCertificateInformationIssuedTo = null;
            this._spnCertificateInformationIssuedToValue = null;
            this._spnCertificateInfomationIssuer = null;
            this._spnCertificateInformationIssuerValue = null;
            this._spnCertificateInformationValidFrom = null;
            this._spnCertificateInformationValidFromValue = null;
            this._spnCertificateInformationValidUntil = null;
            this._spnCertificateInformationValidUntilValue = null;
            this._spnCertificateInformationState = null;
            this._spnCertificateInformationStateValue = null;
            this._imgDownloadCertificateIcon = null;
            this._lnkDownloadCertificateLink = null;
            this._btnDigitalSignatureDetailCancel = null;
            this._spnScreenNumber = null;
            this._lnkHelp = null;
        }

        /// <summary>
        /// Called by Index right after a new model is created when model storage is enabled; it
        /// assigns no defaults here.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Runs in Index before SetModelDefaultValues; it is empty here, so newly created models
        /// keep their constructor state.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion

        #region Actions
        /// <summary>
        /// Post-back target of the download-signature button. The result starts as an EmptyResult
        /// and is replaced only by the Internal method or by a re-rendered view when a check fails
        /// on a non-Ajax request.
        /// </summary>
        public ActionResult DownloadSignature(FormCollection frmData)
        {
            // Builds a model only when storage is disabled and none exists, so UpdateValueNodes
            // below always has a model to write into.
            if(!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }

            // Update every value node
            this.UpdateValueNodes(frmData);

            // Update reference data versions
            DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();

            // Default result: for Ajax requests that fail a check, this empty response is what the
            // client receives.
            var result = (ActionResult)new EmptyResult();

            // The credit check runs before the before-action hook; with insufficient credits the
            // hook and the Internal method never run.
            if(this.HasCreditsToPerformAction("SignatureDetail.DownloadSignature"))
            {
                if(this.ExecuteBeforeActionMetaAction("DownloadSignature"))
                {
                result = this.DownloadSignatureInternal(frmData);

                // The after-action hook runs whenever the Internal method ran, before the success
                // test, so it fires even when the action ends up unsuccessful.
                this.ExecuteAfterActionMetaAction("DownloadSignature");

                    // Credits are recorded only for a successful action; a failed one is neither
                    // charged nor recorded.
                    if(this.IsActionSuccesful())
                    {
                        // The credit key is ScreenCode plus a suffix:
                        // "FenlalioReceiver.Signaturedetail.SignatureDetail" +
                        // ".SignatureDetail.DownloadSignature".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SignatureDetail.DownloadSignature", "SignatureDetail", "FenlalioReceiver");
                    }
                }
                else
                {
                    // When the before-action hook returns false, a failure message is added and
                    // the Internal method is skipped.
                    this.AddExecuteBeforeActionFailedMessage("DownloadSignature");

                    // Only full-page requests get a re-rendered view; elements are initialized
                    // first so the view finds all its ViewData entries.
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The credits-insufficient branch mirrors the hook-failed branch: add a message,
                // and re-render only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            // One of three results: the Internal method's result, the re-rendered screen, or the
            // initial EmptyResult for an Ajax request that failed a check.
            return result;
        }

        /// <summary>
        /// Override point for the actual signature download; the base version only rebuilds missing
        /// elements and re-renders this screen with the current model.
        /// </summary>
        protected virtual ActionResult DownloadSignatureInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Post-back target for both the certificate icon and the certificate link; its steps match
        /// DownloadSignature with "DownloadCertificate" as the action name.
        /// </summary>
        public ActionResult DownloadCertificate(FormCollection frmData)
        {
            if(!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }

            // Update every value node
            this.UpdateValueNodes(frmData);

            // Update reference data versions
            DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();

            var result = (ActionResult)new EmptyResult();

            // Checks credits under "SignatureDetail.DownloadCertificate", the same key the icon
            // and link were configured with.
            if(this.HasCreditsToPerformAction("SignatureDetail.DownloadCertificate"))
            {
                if(this.ExecuteBeforeActionMetaAction("DownloadCertificate"))
                {
                result = this.DownloadCertificateInternal(frmData);

                this.ExecuteAfterActionMetaAction("DownloadCertificate");

                    if(this.IsActionSuccesful())
                    {
                        // Records credit under
                        // "FenlalioReceiver.Signaturedetail.SignatureDetail.SignatureDetail.DownloadCertificate"
                        // after a successful run.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SignatureDetail.DownloadCertificate", "SignatureDetail", "FenlalioReceiver");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DownloadCertificate");

                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Override point for the certificate download; the base re-renders the screen unchanged.
        /// </summary>
        protected virtual ActionResult DownloadCertificateInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Post-back target of the close button, using the same model refresh, credit check, hook
        /// and success sequence as the download actions.
        /// </summary>
        public ActionResult DigitalSignatureDetailClose(FormCollection frmData)
        {
            if(!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }

            // Update every value node
            this.UpdateValueNodes(frmData);

            // Update reference data versions
            DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();

            var result = (ActionResult)new EmptyResult();

            if(this.HasCreditsToPerformAction("SignatureDetail.DigitalSignatureDetailClose"))
            {
                if(this.ExecuteBeforeActionMetaAction("DigitalSignatureDetailClose"))
                {
                result = this.DigitalSignatureDetailCloseInternal(frmData);

                this.ExecuteAfterActionMetaAction("DigitalSignatureDetailClose");

                    if(this.IsActionSuccesful())
                    {
                        // Closing is credited like any other action, under ScreenCode plus
                        // ".SignatureDetail.DigitalSignatureDetailClose".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SignatureDetail.DigitalSignatureDetailClose", "SignatureDetail", "FenlalioReceiver");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DigitalSignatureDetailClose");

                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Override point for closing; the base re-renders this same screen instead of leaving it.
        /// </summary>
        protected virtual ActionResult DigitalSignatureDetailCloseInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        #endregion

        #region Update ValueNode
        /// <summary>
        /// Public virtual hook with an empty body here; it takes the same FormCollection the
        /// actions receive.
        /// </summary>
        public virtual void FillModelWithDigitalSignatureDetailFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Has an empty body, so the call each action makes to it has no effect; being private, a
        /// subclass cannot replace it.
        /// </summary>
        private void DigitalSignatureDetailFormUpdateReferenceDataVersionNorm()
        {
        }

        private void DigitalSignatureDetailFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #region Model
        /// <summary>
        /// Always creates a model with the Index init action, which is the only case GetHyperLink
        /// handles.
        /// </summary>
        protected override SignatureDetailModel CreateModel()
        {
            return (new SignatureDetailModel(SignatureDetailInitActionEnum.Index, this._currentPerspective));
        }
        #endregion

        #region Actions
        /// <summary>
        /// Only GET requests reach Index; the three post-back actions have no verb attribute.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage enabled, every GET builds a fresh model and discards any stored
            // one; with storage disabled, no model is built here and IndexInternal relies on
            // InitModel.
            if(this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The conditional casts a non-null perspective to the enum and back to nullable,
                // and maps null to a null nullable, so the model gets exactly the value of
                // _currentPerspective.
                this.Model = (new SignatureDetailModel(SignatureDetailInitActionEnum.Index, ((this._currentPerspective != null) ? ((SignatureDetailPerspectiveEnum?)((SignatureDetailPerspectiveEnum)this._currentPerspective)) : default(SignatureDetailPerspectiveEnum?))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            // Same result handling as the post-back actions, but without UpdateValueNodes, since a
            // GET carries no form data.
            var result = (ActionResult)new EmptyResult();

            // Uses the key "SignatureDetail.Index"; without credits the screen is still rendered
            // for non-Ajax requests, only with the insufficient-credits message and without the
            // service data InitModel would load.
            if(this.HasCreditsToPerformAction("SignatureDetail.Index"))
            {
                if(this.ExecuteBeforeActionMetaAction("Index"))
                {
                result = this.IndexInternal();

                this.ExecuteAfterActionMetaAction("Index");

                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SignatureDetail.Index", "SignatureDetail", "FenlalioReceiver");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");

                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads the model, then builds elements, so the value spans bind to filled nodes;
        /// reversing these steps would leave them showing pre-load values.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Reaches InitModelInternal through the base class, which calls the signature-detail
            // service and fills the model.
            this.InitModel();
            // If the request is already being redirected, an EmptyResult is returned and no view
            // is rendered.
            if(this.IsRequestBeingRedirected)
            {
            return new EmptyResult();
            }
            // When AvoidInitializingElements is set, elements and view actions are skipped and the
            // view is rendered without these ViewData entries.
            if(!this.AvoidInitializingElements)
            {
            this.InitializeElements();
            this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Builds a relative link back to this screen that carries the perspective as a query
        /// parameter.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder link = new StringBuilder();
            link.Append("Signaturedetail/SignatureDetail/Index");
            // The enum value is formatted by name; with perspective Default the result is
            // "Signaturedetail/SignatureDetail/Index?Perspective=Default", and with a null
            // perspective it ends in "?Perspective=".
            link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return link.ToString();
        }
        #endregion

        #region Links
        /// <summary>
        /// Returns null when there is no model or when the init action is anything but Index;
        /// otherwise it delegates to GetIndexHyperLink.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
            // The switch is the body of this if, so a null Model skips it and link stays null.
            if(this.Model != null)
            switch(this.Model.InitAction)
            {
                case SignatureDetailInitActionEnum.Index:
                link = GetIndexHyperLink();
                break;
            }
            return link;
        }
        #endregion

        #region PageId
        /// <summary>
        /// Returns a fixed page identifier string for the Default perspective and also when no
        /// model exists yet; any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;

            // With a model, only the Default case sets a result; a perspective outside the switch
            // leaves result null.
            if(this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case SignatureDetailPerspectiveEnum.Default: 
                    result = "15000059";
                    break;
                }
            }
            else
            {
                // Without a model the same identifier is returned, so a page id is available even
                // before Index builds or loads a model.
                result = "15000059";
            }

            return result;
        }
        #endregion

        #region PackageId
        /// <summary>
        /// Unlike GetPageId, returns null when there is no model; with the Default perspective it
        /// returns a lowercased area name followed by the same digits as the page id.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;

            if(this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case SignatureDetailPerspectiveEnum.Default: 
                    result = "signaturedetail.15000059";
                    break;
                }
            }

            // Null for a missing model or any perspective but Default.
            return result;
        }
        #endregion

        #region Init Transaction
        /// <summary>
        /// Loads the screen's data from the signature-detail service unless
        /// AvoidCallingInitTransaction is set, in which case the model keeps whatever it already
        /// holds and CurrentPageName is not set here.
        /// </summary>
        protected override void InitModelInternal()
        {
        // When this flag is set, FillModel is skipped entirely, so value spans built afterwards
        // show whatever the nodes held before.
        if(!AvoidCallingInitTransaction)
        {
            InitSignatureDetailModelResponseMessage resp = null;
            // The using block disposes the client as soon as the call returns; the response object
            // is kept and used afterwards.
            using(SignaturedetailServiceClient client = new SignaturedetailServiceClient())
            {
                InitSignatureDetailModelRequestMessage req = new InitSignatureDetailModelRequestMessage(this.CurrentUserContext);
                this.FillInitModelRequestMessage(req);
                resp = client.InitSignatureDetailModel(req);
            }
            // FillModel runs only after the client is disposed, working from the already received
            // response.
            this.FillModel(resp);
            // The page name comes from the screen label for ScreenCode and is set after FillModel,
            // so an OnAfterFillModel override does not yet see it.
            this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "SignatureDetail"));
        }
        }
        /// <summary>
        /// Copies each response field into the matching model node; a null response field leaves
        /// its node untouched, so only data the service sent overwrites existing values.
        /// </summary>
        protected virtual void FillModel(InitSignatureDetailModelResponseMessage resp)
        {
            // Same pattern for every scalar field: set Value, then copy Value into OriginalValue,
            // so right after loading both hold the same data.
            if(resp.DocumentInformationDescription != null)
            {
                this.Model.DocumentInformationDescription.Value = resp.DocumentInformationDescription;
                // OriginalValue is copied from the node's Value, not from the response, so it
                // matches whatever Value holds after the assignment above.
                this.Model.DocumentInformationDescription.OriginalValue = this.Model.DocumentInformationDescription.Value;
            }
            if(resp.DocumentInformationName != null)
            {
                this.Model.DocumentInformationName.Value = resp.DocumentInformationName;
                this.Model.DocumentInformationName.OriginalValue = this.Model.DocumentInformationName.Value;
            }
            if(resp.DocumentInformationHash != null)
            {
                this.Model.DocumentInformationHash.Value = resp.DocumentInformationHash;
                this.Model.DocumentInformationHash.OriginalValue = this.Model.DocumentInformationHash.Value;
            }
            if(resp.DocumentInformationHashSha1 != null)
            {
                this.Model.DocumentInformationHashSha1.Value = resp.DocumentInformationHashSha1;
                this.Model.DocumentInformationHashSha1.OriginalValue = this.Model.DocumentInformationHashSha1.Value;
            }
            if(resp.SignatureInformationType != null)
            {
                this.Model.SignatureInformationType.Value = resp.SignatureInformationType;
                this.Model.SignatureInformationType.OriginalValue = this.Model.SignatureInformationType.Value;
            }
            if(resp.SignatureInformationDate != null)
            {
                this.Model.SignatureInformationDate.Value = resp.SignatureInformationDate;
                this.Model.SignatureInformationDate.OriginalValue = this.Model.SignatureInformationDate.Value;
            }
            if(resp.SignatureInformationDocumentHash != null)
            {
                this.Model.SignatureInformationDocumentHash.Value = resp.SignatureInformationDocumentHash;
                this.Model.SignatureInformationDocumentHash.OriginalValue = this.Model.SignatureInformationDocumentHash.Value;
            }
            if(resp.SignatureInformationValidation != null)
            {
                this.Model.SignatureInformationValidation.Value = resp.SignatureInformationValidation;
                this.Model.SignatureInformationValidation.OriginalValue = this.Model.SignatureInformationValidation.Value;
            }
            if(resp.SignatureInformationDetail != null)
            {
                this.Model.SignatureInformationDetail.Value = resp.SignatureInformationDetail;
                this.Model.SignatureInformationDetail.OriginalValue = this.Model.SignatureInformationDetail.Value;
            }
            if(resp.CertificateInformationSerialNumber != null)
            {
                this.Model.CertificateInformationSerialNumber.Value = resp.CertificateInformationSerialNumber;
                this.Model.CertificateInformationSerialNumber.OriginalValue = this.Model.CertificateInformationSerialNumber.Value;
            }
            if(resp.CertificateInformationIssuedTo != null)
            {
                this.Model.CertificateInformationIssuedTo.Value = resp.CertificateInformationIssuedTo;
                this.Model.CertificateInformationIssuedTo.OriginalValue = this.Model.CertificateInformationIssuedTo.Value;
            }
            if(resp.CertificateInformationIssuer != null)
            {
                this.Model.CertificateInformationIssuer.Value = resp.CertificateInformationIssuer;
                this.Model.CertificateInformationIssuer.OriginalValue = this.Model.CertificateInformationIssuer.Value;
            }
            if(resp.CertificateInformationValidFrom != null)
            {
                this.Model.CertificateInformationValidFrom.Value = resp.CertificateInformationValidFrom;
                this.Model.CertificateInformationValidFrom.OriginalValue = this.Model.CertificateInformationValidFrom.Value;
            }
            if(resp.CertificateInformationValidUntil != null)
            {
                this.Model.CertificateInformationValidUntil.Value = resp.CertificateInformationValidUntil;
                this.Model.CertificateInformationValidUntil.OriginalValue = this.Model.CertificateInformationValidUntil.Value;
            }
            if(resp.CertificateInformationState != null)
            {
                this.Model.CertificateInformationState.Value = resp.CertificateInformationState;
                this.Model.CertificateInformationState.OriginalValue = this.Model.CertificateInformationState.Value;
            }
            // SignatureData and CertificateData are loaded like the displayed fields, but no
            // element in this class binds to either node.
            if(resp.SignatureData != null)
            {
                this.Model.SignatureData.Value = resp.SignatureData;
                this.Model.SignatureData.OriginalValue = this.Model.SignatureData.Value;
            }
            if(resp.CertificateData != null)
            {
                this.Model.CertificateData.Value = resp.CertificateData;
                this.Model.CertificateData.OriginalValue = this.Model.CertificateData.Value;
            }
            // Documents are replaced only when the response list is non-null and has at least one
            // entry; an empty list leaves the previous Documents value as it was.
            if(resp.Documents != null && resp.Documents.Count > 0)
            {
                // The adapter receives the current Documents value along with the response list,
                // and its result becomes the new value, so it can build on the model's existing
                // entries.
                this.Model.Documents.Value = DocumentsModelsAdapter.Transform(this.Model.Documents.Value, resp.Documents);
                this.Model.Documents.OriginalValue = this.Model.Documents.Value;
            }
            // Hook that runs after every field has been copied, so an override sees the complete
            // loaded model.
            this.OnAfterFillModel();
        }
        /// <summary>
        /// Called on the request before the service call; its empty body leaves the request with
        /// only the user context from its constructor.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSignatureDetailModelRequestMessage req)
        {
        }
        #endregion

        #endregion
    }
}
