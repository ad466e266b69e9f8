/*
 * Builds the view elements for three forms of the document uploader: a file confirmation form, a
 * document send form and a signature form, plus a screen number span. Each Initialize method
 * creates its element only while the matching field is still null, so repeated calls reuse the
 * first instance. Each element is then stored in ViewData under its own id, where the view can
 * find it. Text boxes bind to nodes of Model and tag enabled nodes with an identifier named after
 * the element, so Model must be set before these methods run. The two buttons post back by Ajax to
 * ConfirmFile and SendDocument, and the signature popup exchanges data through the three hidden
 * fields and calls the PreValidateCertificate and ValidateCertificate actions.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Documents;



namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
    /// <summary>
    /// DocumentUploader generated controller class.
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<DocumentUploaderModel>
    {

        #region Html Elements Properties

        /// <summary>
        /// Creates the container form of the file confirmation step once; later calls find the
        /// field set and do nothing.
        /// </summary>
        public virtual void InitializeFileConfirmationFormElement()
        {
            if(_frmFileConfirmationForm == null)
            {
                _frmFileConfirmationForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = @"frmFileConfirmationForm",
                };


                // Storing the form under the same key as its Id lets the view look it up by id,
                // which is the convention followed by every initializer here.
                ViewData["frmFileConfirmationForm"] = _frmFileConfirmationForm;
            }
        }
        /// <summary>
        /// Initializes the Hash3 element
        /// </summary>
        public virtual void InitializeHash3Element()
        {
            // Runs only on the first call, so the element's Value is taken from Model.Hash3 as it
            // stands at that moment.
            if(_txtHash3 == null)
            {
                _txtHash3 = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = @"txtHash3",
                    Name = @"txtHash3",
                    ValueNode = () => Model.Hash3,
                    Value = Model.Hash3,
                };


                // Only a present and enabled node gets an identifier; for a null or disabled node
                // the text box is still built and registered, but the node stays untagged.
                if(!ReferenceEquals(Model.Hash3, null) && Model.Hash3.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.Hash3);
                    // The identifier carries the element's name, so the model node can be matched
                    // to the txtHash3 field.
                    nodeId.Name = @"txtHash3";
                    Model.Hash3.NodeId = nodeId;
                }

                ViewData["txtHash3"] = _txtHash3;
            }
        }
        /// <summary>
        /// Initializes the FileNameHidden element
        /// </summary>
        public virtual void InitializeFileNameHiddenElement()
        {
            if(_txtFileNameHidden == null)
            {
                _txtFileNameHidden = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = @"txtFileNameHidden",
                    Name = @"txtFileNameHidden",
                    ValueNode = () => Model.FileName,
                    Value = Model.FileName,
                };


                // Same rule as for the hash box: the FileName node is tagged with the
                // txtFileNameHidden name only when it exists and is enabled.
                if(!ReferenceEquals(Model.FileName, null) && Model.FileName.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.FileName);
                    nodeId.Name = @"txtFileNameHidden";
                    Model.FileName.NodeId = nodeId;
                }

                ViewData["txtFileNameHidden"] = _txtFileNameHidden;
            }
        }
        /// <summary>
        /// Builds the button that submits the file confirmation and wires it to the ConfirmFile
        /// action.
        /// </summary>
        public virtual void InitializeSendConfirmationFormElement()
        {
            if(_btnSendConfirmationForm == null)
            {
                _btnSendConfirmationForm = new MVCViewButton()
                {
                    Controller = this,
                    Id = @"btnSendConfirmationForm",
                };
                // The caption is the translation looked up under the key SendConfirmationForm.
                _btnSendConfirmationForm.Text = new StringValueWrapper(this.GetTranslation(@"SendConfirmationForm"));


                // Runs only when the caption is a StringFormatValueWrapper. Each of its values
                // becomes an entry with an empty Format and the value, or an empty string when the
                // value has none. For example, two values with the second unset give a two-entry
                // list whose second Value is empty.
                if(_btnSendConfirmationForm.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var wrapper = (_btnSendConfirmationForm.Text as StringFormatValueWrapper);
                    foreach(var value in wrapper.Values)
                    {
                        list.Add(new
                        {
                            Format = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized for use inside an HTML attribute and is placed on the
                    // button as data-sentencevalues.
                    _btnSendConfirmationForm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }


                // On click, the button posts by Ajax to ConfirmFile in this controller's own area.
                // It blocks the form while waiting and does not bypass the form submit. No extra
                // elements are listed.
                _btnSendConfirmationForm.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"ConfirmFile",
                    UseAjax = true,
                    BlockForm = true,
                    IncludedElements = 
                    {
                    },
                });
                ViewData["btnSendConfirmationForm"] = _btnSendConfirmationForm;

                // Passes the button together with the service action key
                // DocumentUploader.ConfirmFile to the base class. This is done after the button is
                // complete and registered.
                base.GetServiceActionConfiguration(new List<string>(){@"DocumentUploader.ConfirmFile"}, _btnSendConfirmationForm);
            }
        }
        /// <summary>
        /// Creates the container form of the document send step once.
        /// </summary>
        public virtual void InitializeDocumentSendFormElement()
        {
            if(_frmDocumentSendForm == null)
            {
                _frmDocumentSendForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = @"frmDocumentSendForm",
                };


                ViewData["frmDocumentSendForm"] = _frmDocumentSendForm;
            }
        }
        /// <summary>
        /// Initializes the DocumentInfo element
        /// </summary>
        public virtual void InitializeDocumentInfoElement()
        {
            // The text box takes both its value and its value node from Model.DocumentInfoIndex.
            if(_txtDocumentInfo == null)
            {
                _txtDocumentInfo = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = @"txtDocumentInfo",
                    Name = @"txtDocumentInfo",
                    ValueNode = () => Model.DocumentInfoIndex,
                    Value = Model.DocumentInfoIndex,
                };


                // The DocumentInfoIndex node is tagged with the txtDocumentInfo name only when it
                // is present and enabled.
                if(!ReferenceEquals(Model.DocumentInfoIndex, null) && Model.DocumentInfoIndex.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.DocumentInfoIndex);
                    nodeId.Name = @"txtDocumentInfo";
                    Model.DocumentInfoIndex.NodeId = nodeId;
                }

                ViewData["txtDocumentInfo"] = _txtDocumentInfo;
            }
        }
        /// <summary>
        /// Initializes the Role element
        /// </summary>
        public virtual void InitializeRoleElement()
        {
            // The object initializer reads Model.DocumentToAddBatch.Value.AuditFields.Value before
            // any check, so both DocumentToAddBatch and AuditFields need values when this runs.
            if(_txtRole == null)
            {
                // The field is capped at 100 characters and is bound to the CreateSubstitute node
                // of the batch's audit fields.
                _txtRole = new MVCViewTextBox()
                {
                    Controller = this,
                    Id = @"txtRole",
                    Name = @"txtRole",
                    ValueNode = () => Model.DocumentToAddBatch.Value.AuditFields.Value.CreateSubstitute,
                    Value = Model.DocumentToAddBatch.Value.AuditFields.Value.CreateSubstitute,
                    MaxLength = 100,
                };


                // Each link of the chain is checked in turn, namely batch present, audit fields
                // present, node not null and node enabled, before the node is tagged with txtRole.
                if(Model.DocumentToAddBatch.HasValue && Model.DocumentToAddBatch.Value.AuditFields.HasValue && !ReferenceEquals(Model.DocumentToAddBatch.Value.AuditFields.Value.CreateSubstitute, null) && Model.DocumentToAddBatch.Value.AuditFields.Value.CreateSubstitute.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.DocumentToAddBatch.Value.AuditFields.Value.CreateSubstitute);
                    nodeId.Name = @"txtRole";
                    Model.DocumentToAddBatch.Value.AuditFields.Value.CreateSubstitute.NodeId = nodeId;
                }

                ViewData["txtRole"] = _txtRole;
            }
        }
        /// <summary>
        /// Builds the button that submits the document and wires it to the SendDocument action.
        /// </summary>
        public virtual void InitializeSendDocumentFormElement()
        {
            if(_btnSendDocumentForm == null)
            {
                _btnSendDocumentForm = new MVCViewButton()
                {
                    Controller = this,
                    Id = @"btnSendDocumentForm",
                };
                // The caption is the translation looked up under the key SendDocument.
                _btnSendDocumentForm.Text = new StringValueWrapper(this.GetTranslation(@"SendDocument"));


                // Same handling as the confirmation button: values of a StringFormatValueWrapper
                // caption become entries with an empty Format and the value, or an empty string
                // when the value has none.
                if(_btnSendDocumentForm.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var wrapper = (_btnSendDocumentForm.Text as StringFormatValueWrapper);
                    foreach(var value in wrapper.Values)
                    {
                        list.Add(new
                        {
                            Format = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnSendDocumentForm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }


                // On click, the button posts by Ajax to SendDocument, blocking the form while it
                // waits.
                _btnSendDocumentForm.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"SendDocument",
                    UseAjax = true,
                    BlockForm = true,
                    IncludedElements = 
                    {
                    },
                });
                ViewData["btnSendDocumentForm"] = _btnSendDocumentForm;

                // Passes the button with the service action key DocumentUploader.SendDocument to
                // the base class, in the same way as the confirmation button.
                base.GetServiceActionConfiguration(new List<string>(){@"DocumentUploader.SendDocument"}, _btnSendDocumentForm);
            }
        }
        /// <summary>
        /// Creates the container form of the signing step once.
        /// </summary>
        public virtual void InitializeSignatureFormElement()
        {
            if(_frmSignatureForm == null)
            {
                _frmSignatureForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = @"frmSignatureForm",
                };


                ViewData["frmSignatureForm"] = _frmSignatureForm;
            }
        }
        /// <summary>
        /// Initializes the SignatureInput element
        /// </summary>
        public virtual void InitializeSignatureInputElement()
        {
            // A hidden field with no model binding; the signature element names it as its input
            // through hdnSignatureInput.
            if(_hdnSignatureInput == null)
            {
                _hdnSignatureInput = new MVCViewHidden()
                {
                    Controller = this,
                    Id = @"hdnSignatureInput",
                    Name = @"hdnSignatureInput",
                };


                ViewData["hdnSignatureInput"] = _hdnSignatureInput;
            }
        }
        /// <summary>
        /// Initializes the SignatureOutput element
        /// </summary>
        public virtual void InitializeSignatureOutputElement()
        {
            // The hidden field named by the signature element as its output; it has no model
            // binding.
            if(_hdnSignatureOutput == null)
            {
                _hdnSignatureOutput = new MVCViewHidden()
                {
                    Controller = this,
                    Id = @"hdnSignatureOutput",
                    Name = @"hdnSignatureOutput",
                };


                ViewData["hdnSignatureOutput"] = _hdnSignatureOutput;
            }
        }
        /// <summary>
        /// Initializes the SignatureFileName element
        /// </summary>
        public virtual void InitializeSignatureFileNameElement()
        {
            // A hidden field for the signature file name; it has no model binding and is
            // registered under hdnSignatureFileName.
            if(_hdnSignatureFileName == null)
            {
                _hdnSignatureFileName = new MVCViewHidden()
                {
                    Controller = this,
                    Id = @"hdnSignatureFileName",
                    Name = @"hdnSignatureFileName",
                };


                ViewData["hdnSignatureFileName"] = _hdnSignatureFileName;
            }
        }
        /// <summary>
        /// Initializes the SelectCertificate element
        /// </summary>
        public virtual void InitializeSelectCertificateElement()
        {
            if(_sigSelectCertificate == null)
            {
                // The signature element opens as a popup and signs in file mode.
                _sigSelectCertificate = new MVCViewSignature()
                {
                    Controller = this,
                    Id = @"sigSelectCertificate",
                    IsPopUp = true,
                    Mode = SignatureModeEnum.File,
                    Action = SignatureActionEnum.Sign,
                };
                // Its internal texts come from SelectCertificateHelper rather than from the
                // controller's translation lookup.
                _sigSelectCertificate.TranslatorValues = SelectCertificateHelper.TranslateMCVSignatureViewElementInternalValues();
                // These ids must match the Id values given in InitializeSignatureInputElement and
                // InitializeSignatureOutputElement; if either is renamed, the popup points at a
                // field that does not exist.
                _sigSelectCertificate.InputElementId = @"hdnSignatureInput";
                _sigSelectCertificate.OutputElementId = @"hdnSignatureOutput";
                // This names the client-side function SignCompleted, which the element calls once
                // signing is done.
                _sigSelectCertificate.CallBackFunction = @"SignCompleted";
                // Unlike the button triggers, the certificate triggers take the area from
                // AREA_NAME and use the literal controller name DocumentUploader. Both certificate
                // steps go by Ajax.
                _sigSelectCertificate.PreValidateCertificateActionTrigger = new MVCViewElementPostBackTrigger()
                { 
                    AreaName = AREA_NAME, 
                    ControllerName = @"DocumentUploader", 
                    ActionName = @"PreValidateCertificate",
                    UseAjax = true 
                };
                _sigSelectCertificate.ValidateCertificateActionTrigger = new MVCViewElementPostBackTrigger()
                { 
                    AreaName = AREA_NAME, 
                    ControllerName = @"DocumentUploader", 
                    ActionName = @"ValidateCertificate",
                    UseAjax = true 
                };


                ViewData["sigSelectCertificate"] = _sigSelectCertificate;
            }
        }
        /// <summary>
        /// Initializes the ScreenNumber element
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if(_spnScreenNumber == null)
            {
                _spnScreenNumber = new MVCViewSpan()
                {
                    Controller = this,
                    Id = @"spnScreenNumber",
                };
                // The span's text is the placeholder value resolved for the key ScreenNumber, with
                // the span itself passed in.
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue(@"ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue(@"ScreenNumber", _spnScreenNumber);

                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
}

        #endregion
    }
}
