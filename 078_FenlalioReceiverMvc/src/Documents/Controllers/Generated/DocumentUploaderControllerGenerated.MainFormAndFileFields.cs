/*
 * Builds the view elements for a document-upload page: a main form, a title span, text boxes for
 * the master file name, description and signature file, a hidden role field, a signed-file check
 * box, a browse button and a final-confirmation button. Each Initialize method creates its element
 * only while the backing field is null, binds it to a model node where it has one, and stores it
 * in ViewData under a key equal to its Id so views can find it. The bound initializers read
 * this.Model when they run, so the model must already be populated before they are called.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.Receiver.Mvc;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<DocumentUploaderModel>
    {
        #region MVC ELEMENTS INITIALIZE METHODS

        /// <summary>
        /// Creates the final-confirmation button, whose click posts the form back by Ajax to the
        /// FinalConfirm action of this controller's area and controller.
        /// </summary>
        public virtual void InitializeSendFinalConfirmationElement()
        {
            // The null check makes repeat calls do nothing, so trigger setup and ViewData
            // registration happen only once per controller instance.
            if (_btnSendFinalConfirmation == null)
            {
                _btnSendFinalConfirmation = new MVCViewButton
                {
                    Controller = this,
                    Id = "btnSendFinalConfirmation"
                };

                    // The text is set from a key-like literal rather than display wording; the
                    // check below runs only if that wrapper is a format wrapper.
                    _btnSendFinalConfirmation.Text = new StringValueWrapper("SendFinalConfirm");
                    // When the text is a format wrapper, its values are exported to the client as
                    // a JSON data-sentencevalues attribute.
                    if (_btnSendFinalConfirmation.Text is StringFormatValueWrapper)
                    {
                        var sentenceValuesToSave = new List<object>();
                        var valueWrapper = _btnSendFinalConfirmation.Text as StringFormatValueWrapper;
                        foreach (var item in valueWrapper.Values)
                        {
                        // Each value becomes an entry with an empty Field, and a missing value
                        // becomes an empty string; for example, values "3" and none serialize as
                        // [{Field:"",Value:"3"},{Field:"",Value:""}].
                        sentenceValuesToSave.Add(new { Field = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                        }
                        _btnSendFinalConfirmation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesToSave);
                    }
                    // BypassFormSubmit false sends the form's fields with the request, and
                    // BlockForm true blocks the form while the Ajax call is in progress.
                    _btnSendFinalConfirmation.OnClick.Add(new MVCViewElementPostBackTrigger
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit=false,
                        ActionName = "FinalConfirm",
                        UseAjax = true,
                        BlockForm = true
                    });
                // The button is stored in ViewData before the service action configuration call,
                // so the element passed there is the registered instance.
                ViewData["btnSendFinalConfirmation"] = _btnSendFinalConfirmation;
            	// The button is passed together with the "DocumentUploader.FinalConfirm" key,
            	// which names the same action that its click trigger posts to.
            	GetServiceActionConfiguration(new[]{"DocumentUploader.FinalConfirm"},_btnSendFinalConfirmation);
            }
        }

        /// <summary>
        /// The form has no bound value or triggers; it only gets an Id and a ViewData entry.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Creates the page title span, which uses the same format-wrapper export as the buttons.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
                _spnPageTitle = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnPageTitle"
                };

                    _spnPageTitle.Text = new StringValueWrapper("File Upload");
                    if (_spnPageTitle.Text is StringFormatValueWrapper)
                    {
                        var sentenceValuesToSave = new List<object>();
                        var valueWrapper = _spnPageTitle.Text as StringFormatValueWrapper;
                        foreach (var item in valueWrapper.Values)
                        {
                        sentenceValuesToSave.Add(new { Field = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                        }
                        _spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesToSave);
                    }
                ViewData["spnPageTitle"] = _spnPageTitle;
            }
        }
        /// <summary>
        /// Binds the file-name text box to CurrentMasterFile.Value.Name; Model, CurrentMasterFile
        /// and its Value must be non-null here or the reads below throw.
        /// </summary>
        public virtual void InitializeFileNameElement()
        {
            if (_txtFileName == null)
            {
                // ValueNode is a lambda re-read from the model when evaluated, while Value is
                // captured once now; MaxLength limits input to 100 characters.
                _txtFileName = new MVCViewTextBox
                {
                    Controller = this,
                    Id = "txtFileName",
                    Name = "txtFileName",
                    ValueNode = () => 
                    this.Model.CurrentMasterFile.Value.Name,
                    Value = this.Model.CurrentMasterFile.Value.Name
                    
                    ,MaxLength=100                    
                };
                MVCViewElementNodeIdentifier nodeId_FileName = null;
                // The identifier wraps the model node itself, and assigning it back to the node's
                // NodeId links the model field to the element name "txtFileName".
                nodeId_FileName = new MVCViewElementNodeIdentifier(this.Model.CurrentMasterFile.Value.Name);
				nodeId_FileName.Name = "txtFileName";
                this.Model.CurrentMasterFile.Value.Name.NodeId = nodeId_FileName;
                                // The label wrapper is stored on the node identifier and reused as
                                // the visible label's text, so both refer to the same object.
                                nodeId_FileName.Label = new StringValueWrapper("Select File");
                var labelElement_FileName = new MVCViewLabel
                {
                    Id = "FileNameLabel",
                    Controller = this,
                    Text = nodeId_FileName.Label
                };
                // The label is attached to the text box rather than stored in ViewData, so it is
                // only reachable through the text box.
                _txtFileName.AssociatedLabel = labelElement_FileName;
                ViewData["txtFileName"] = _txtFileName;
            }
        }
        /// <summary>
        /// Creates the browse button, which runs only client-side script and has no postback.
        /// </summary>
        public virtual void InitializeBrowseFileElement()
        {
            if (_btnBrowseFile == null)
            {
                _btnBrowseFile = new MVCViewButton
                {
                    Controller = this,
                    Id = "btnBrowseFile",
                    CssClass = "btn btn-sm btn-main"
                };

                    _btnBrowseFile.Text = new StringValueWrapper("Browse");
                    if (_btnBrowseFile.Text is StringFormatValueWrapper)
                    {
                        var sentenceValuesToSave = new List<object>();
                        var valueWrapper = _btnBrowseFile.Text as StringFormatValueWrapper;
                        foreach (var item in valueWrapper.Values)
                        {
                        sentenceValuesToSave.Add(new { Field = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                        }
                        _btnBrowseFile.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesToSave);
                    }
                    // Clicking calls the page's SelectMasterFile script function;
                    // InsertThisLiteralAsFirstArgument false means the element is not passed as
                    // its first argument.
                    _btnBrowseFile.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "SelectMasterFile",						
                        InsertThisLiteralAsFirstArgument = false
                    });
                ViewData["btnBrowseFile"] = _btnBrowseFile;
            }
        }
        /// <summary>
        /// Same binding pattern as the file name, but against CurrentMasterFile.Value.Description
        /// with a 300-character limit.
        /// </summary>
        public virtual void InitializeFileDescriptionElement()
        {
            if (_txtFileDescription == null)
            {
                _txtFileDescription = new MVCViewTextBox
                {
                    Controller = this,
                    Id = "txtFileDescription",
                    Name = "txtFileDescription",
                    ValueNode = () => 
                    this.Model.CurrentMasterFile.Value.Description,
                    Value = this.Model.CurrentMasterFile.Value.Description
                    
                    ,MaxLength=300                    
                };
                MVCViewElementNodeIdentifier nodeId_FileDescription = null;
                nodeId_FileDescription = new MVCViewElementNodeIdentifier(this.Model.CurrentMasterFile.Value.Description);
				nodeId_FileDescription.Name = "txtFileDescription";
                this.Model.CurrentMasterFile.Value.Description.NodeId = nodeId_FileDescription;
                                nodeId_FileDescription.Label = new StringValueWrapper("File Description");
                var labelElement_FileDescription = new MVCViewLabel
                {
                    Id = "FileDescriptionLabel",
                    Controller = this,
                    Text = nodeId_FileDescription.Label
                };
                _txtFileDescription.AssociatedLabel = labelElement_FileDescription;
                ViewData["txtFileDescription"] = _txtFileDescription;
            }
        }
        /// <summary>
        /// Creates the hidden role field bound directly to Model.CurrentRole rather than to a
        /// property of it.
        /// </summary>
        public virtual void InitializeFileRoleElement()
        {
            if (_hdnFileRole == null)
            {
                _hdnFileRole = new MVCViewHidden
                {
                    Controller = this,
                    Id = "hdnFileRole",
                    Name = "hdnFileRole",
                    ValueNode = () => 
                    this.Model.CurrentRole,
                    Value = this.Model.CurrentRole
                    
                };
                // A node identifier is attached only when the role exists and is enabled; a null
                // or disabled role still gets the hidden element, but its node keeps no NodeId.
                if (!object.ReferenceEquals(this.Model.CurrentRole, null) && this.Model.CurrentRole.IsEnabled)
                {
                  MVCViewElementNodeIdentifier nodeId_FileRole = new MVCViewElementNodeIdentifier(this.Model.CurrentRole);
                  nodeId_FileRole.Name = "hdnFileRole";
                  this.Model.CurrentRole.NodeId = nodeId_FileRole;
                }
                ViewData["hdnFileRole"] = _hdnFileRole;
            }
        }
        /// <summary>
        /// Creates the signed-file check box bound to DocumentToAddBatch.Value.IsSigned.
        /// </summary>
        public virtual void InitializeSignedFileElement()
        {
            if (_chkSignedFile == null)
            {
                // Only ValueNode is given, so the checked state comes from the model when the node
                // is evaluated and not from a value captured now.
                _chkSignedFile = new MVCViewCheckBox
                {
                    Controller = this,
                    Id = "chkSignedFile",
                    Name = "chkSignedFile",
                    ValueNode = () => 
                    this.Model.DocumentToAddBatch.Value.IsSigned
                    
                };
                // Clicking calls the ToggleExternalSignatures script function on the client, which
                // does not by itself post back.
                _chkSignedFile.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                  MethodName = "ToggleExternalSignatures",
				  InsertThisLiteralAsFirstArgument = false
                });                  
                MVCViewElementNodeIdentifier nodeId_SignedFile = null;
                nodeId_SignedFile = new MVCViewElementNodeIdentifier(this.Model.DocumentToAddBatch.Value.IsSigned);
				nodeId_SignedFile.Name = "chkSignedFile";
                this.Model.DocumentToAddBatch.Value.IsSigned.NodeId = nodeId_SignedFile;
                // No label wrapper is assigned to this identifier here, so the label's text is
                // whatever Label the identifier already holds after construction.
                var labelElement_SignedFile = new MVCViewLabel
                {
                    Id = "SignedFileLabel",
                    Controller = this,
                    Text = nodeId_SignedFile.Label
                };
                _chkSignedFile.AssociatedLabel = labelElement_SignedFile;
                ViewData["chkSignedFile"] = _chkSignedFile;
            }
        }
        /// <summary>
        /// Binds the signature-file text box to CurrentSignatureFile.Value.Name with a
        /// 100-character limit; that model chain must be non-null when this runs.
        /// </summary>
        public virtual void InitializeSignatureFileElement()
        {
            if (_txtSignatureFile == null)
            {
                _txtSignatureFile = new MVCViewTextBox
                {
                    Controller = this,
                    Id = "txtSignatureFile",
                    Name = "txtSignatureFile",
                    ValueNode = () => 
                    this.Model.CurrentSignatureFile.Value.Name,
                    Value = this.Model.CurrentSignatureFile.Value.Name
                    
                    ,MaxLength=100                    
                };
                MVCViewElementNodeIdentifier nodeId_SignatureFile = null;
                nodeId_SignatureFile = new MVCViewElementNodeIdentifier(this.Model.CurrentSignatureFile.Value.Name);
				nodeId_SignatureFile.Name = "txtSignatureFile";
                this.Model.CurrentSignatureFile.Value.Name.NodeId = nodeId_SignatureFile;
                                // The label text "Signature File" is shared by the node identifier
                                // and the visible label, as with the master file fields.
                                nodeId_SignatureFile.Label = new StringValueWrapper("Signature File");
                var labelElement_SignatureFile = new MVCViewLabel
                {
                    Id = "SignatureFileLabel",
                    Controller = this,
                    Text = nodeId_SignatureFile.Label
                };
                _txtSignatureFile.AssociatedLabel = labelElement_SignatureFile;
                ViewData["txtSignatureFile"] = _txtSignatureFile;
            }
        }
        #endregion

    }
}
