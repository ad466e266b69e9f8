/*
 * Builds the server-side view elements for a document upload screen in the Documents area: forms,
 * text boxes, hidden fields, check boxes, buttons, grids, progress divs and links, each held in a
 * protected field. The class is abstract and partial, so a subclass supplies the rest of the
 * controller's behaviour. Each element field stays null until something assigns it; the Initialize
 * methods here create their element only once and store it in ViewData under its Id, so the view
 * can find it by that string. The text box initializers also tie each element to the matching node
 * of the DocumentUploaderModel, in both directions, and give it a label. The overridden name
 * properties return fixed strings that identify the screen. The breadcrumb list and the two
 * removal ids hold state for each controller instance.
 */
namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
    public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<Fenlalio.Receiver.Mvc.Documents.Models.DocumentUploaderModel>
    {
        /// <summary>
        /// AreaName returns this constant, and the same text appears as the middle segment of the
        /// ScreenCode literal. Changing the constant alone does not change ScreenCode, so edit both
        /// together.
        /// </summary>
        private const string AREA_NAME = "Documents";
        
        /// <summary>
        /// ControllerName returns its own literal rather than this constant, so any change to the
        /// name has to be repeated in that property to keep the two equal.
        /// </summary>
        private const string CONTROLLER_NAME = "DocumentUploader";
        
        /// <summary>
        /// ViewName returns its own literal rather than this constant, so a rename has to be made
        /// in both places, and also in the last segment of ScreenCode.
        /// </summary>
        private const string VIEW_NAME = "DocumentUploader";

        /// <summary>
        /// Nullable, so having no perspective chosen is a state distinct from every value of
        /// DocumentUploaderPerspectiveEnum. Like any field that is not initialized, it starts as
        /// null.
        /// </summary>
        private System.Nullable<Fenlalio.Receiver.Mvc.Documents.Models.DocumentUploaderPerspectiveEnum> _currentPerspective;
        
        /// <summary>
        /// Defines the _frmProcedureDataForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmProcedureDataForm;
        
        /// <summary>
        /// Defines the _txtCountry
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCountry;
        
        /// <summary>
        /// Defines the _txtVatNumber
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtVatNumber;
        
        /// <summary>
        /// Defines the _txtUsername
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUsername;
        
        /// <summary>
        /// Defines the _txtProcedureReference
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtProcedureReference;
        
        /// <summary>
        /// Defines the _txtDescription
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;
        
        /// <summary>
        /// Defines the _txtProposalReference
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtProposalReference;
        
        /// <summary>
        /// Defines the _btnSendFinalConfirmation
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSendFinalConfirmation;
        
        /// <summary>
        /// Defines the _frmMainForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Defines the _spnPageTitle
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle;
        
        /// <summary>
        /// Defines the _txtFileName
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtFileName;
        
        /// <summary>
        /// Defines the _btnBrowseFile
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnBrowseFile;
        
        /// <summary>
        /// Defines the _txtFileDescription
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtFileDescription;
        
        /// <summary>
        /// Defines the _hdnFileRole
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnFileRole;
        
        /// <summary>
        /// Defines the _chkSignedFile
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkSignedFile;
        
        /// <summary>
        /// Defines the _txtSignatureFile
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSignatureFile;
        
        /// <summary>
        /// Defines the _btnBrowseSignature
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnBrowseSignature;
        
        /// <summary>
        /// Defines the _btnAddSignature
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddSignature;
        
        /// <summary>
        /// Defines the _btnAddFile
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddFile;
        
        /// <summary>
        /// Defines the _hdnFileSize
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnFileSize;
        
        /// <summary>
        /// Defines the _hdnFileHash
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnFileHash;
        
        /// <summary>
        /// Defines the _hdnSignatureHash
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnSignatureHash;
        
        /// <summary>
        /// Defines the _grdSignatureList
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdSignatureList;
        
        /// <summary>
        /// Defines the _grdFileList
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdFileList;
        
        /// <summary>
        /// Defines the _divBigProgress
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBigProgress;
        
        /// <summary>
        /// Defines the _divSmallProgress
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSmallProgress;
        
        /// <summary>
        /// Defines the _btnUpload
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUpload;
        
        /// <summary>
        /// Defines the _btnSignAndUpload
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSignAndUpload;
        
        /// <summary>
        /// Defines the _btnCancel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel;
        
        /// <summary>
        /// Defines the _btnConfirm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirm;
        
        /// <summary>
        /// Defines the _btnClose
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnClose;
        
        /// <summary>
        /// Defines the _frmSignatureInfoForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmSignatureInfoForm;
        
        /// <summary>
        /// Defines the _hdnCreatedSignatureName
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnCreatedSignatureName;
        
        /// <summary>
        /// Defines the _hdnCreatedSignatureHash
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnCreatedSignatureHash;
        
        /// <summary>
        /// Defines the _hdnCreatedSignatureIdx
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnCreatedSignatureIdx;
        
        /// <summary>
        /// Defines the _btnSendSignatureInfoForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSendSignatureInfoForm;
        
        /// <summary>
        /// Defines the _frmFilePreparationForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmFilePreparationForm;
        
        /// <summary>
        /// Defines the _txtHash1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtHash1;
        
        /// <summary>
        /// Defines the _btnSendPreparationForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSendPreparationForm;
        
        /// <summary>
        /// Defines the _frmFileChunkForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmFileChunkForm;
        
        /// <summary>
        /// Defines the _txtHash2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtHash2;
        
        /// <summary>
        /// Defines the _txtChunkNumber
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtChunkNumber;
        
        /// <summary>
        /// Defines the _txtDataBase64
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDataBase64;
        
        /// <summary>
        /// Defines the _btnSendChunkForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSendChunkForm;
        
        /// <summary>
        /// Defines the _frmFileConfirmationForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmFileConfirmationForm;
        
        /// <summary>
        /// Defines the _txtHash3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtHash3;
        
        /// <summary>
        /// Defines the _txtFileNameHidden
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtFileNameHidden;
        
        /// <summary>
        /// Defines the _btnSendConfirmationForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSendConfirmationForm;
        
        /// <summary>
        /// Defines the _frmDocumentSendForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmDocumentSendForm;
        
        /// <summary>
        /// Defines the _txtDocumentInfo
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDocumentInfo;
        
        /// <summary>
        /// Defines the _txtRole
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtRole;
        
        /// <summary>
        /// Defines the _btnSendDocumentForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSendDocumentForm;
        
        /// <summary>
        /// Defines the _frmSignatureForm
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmSignatureForm;
        
        /// <summary>
        /// Defines the _hdnSignatureInput
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnSignatureInput;
        
        /// <summary>
        /// Defines the _hdnSignatureOutput
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnSignatureOutput;
        
        /// <summary>
        /// Defines the _hdnSignatureFileName
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnSignatureFileName;
        
        /// <summary>
        /// Defines the _sigSelectCertificate
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSignature _sigSelectCertificate;
        
        /// <summary>
        /// Defines the _spnScreenNumber
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber;
        
        /// <summary>
        /// Defines the _lnkHelp
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp;

        /// <summary>
        /// Fixed release name, returned unchanged on every call. It is also the first segment of
        /// the ScreenCode literal.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "FenlalioReceiver";
            }
        }
        
        /// <summary>
        /// Reads AREA_NAME instead of repeating the literal, so this property follows the constant
        /// whenever the constant is edited.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Returns the same text as CONTROLLER_NAME and ViewName. The controller and its view
        /// therefore share the name DocumentUploader.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "DocumentUploader";
            }
        }
        
        /// <summary>
        /// Names the view to render. The text matches VIEW_NAME and the last segment of ScreenCode,
        /// so all three must change together.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return "DocumentUploader";
            }
        }
        
        /// <summary>
        /// The code joins the release, area and view names with dots. With "FenlalioReceiver",
        /// "Documents" and "DocumentUploader" this gives
        /// "FenlalioReceiver.Documents.DocumentUploader". If any of those three values changes,
        /// change this string to match.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "FenlalioReceiver.Documents.DocumentUploader";
            }
        }

        /// <summary>
        /// Backing field for RemoveDocumentObjectId. It is null until a value is set, which a plain
        /// long could not express.
        /// </summary>
        private System.Nullable<long> _removeDocumentObjectId;
        /// <summary>
        /// A plain get and set with no checks: any long, including zero or a negative value, is
        /// stored and read back exactly as given. The value lives only as long as this controller
        /// instance.
        /// </summary>
        public System.Nullable<long> RemoveDocumentObjectId
        {
            get
            {
                return _removeDocumentObjectId;
            }
            set
            {
                _removeDocumentObjectId = value;
            }
        }
        
        /// <summary>
        /// Backing field for RemoveSignatureObjectId. Null means no signature id has been set on
        /// this instance.
        /// </summary>
        private System.Nullable<long> _removeSignatureObjectId;
        /// <summary>
        /// Works the same way as RemoveDocumentObjectId. The getter and setter have no validation,
        /// so callers must check for null before using the value as an id.
        /// </summary>
        public System.Nullable<long> RemoveSignatureObjectId
        {
            get
            {
                return _removeSignatureObjectId;
            }
            set
            {
                _removeSignatureObjectId = value;
            }
        }

        /// <summary>
        /// Stays null until the first call to BreadCrumbAvailabledScreenCodes, which creates the
        /// list.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// On the first call, creates an empty list; every later call returns that same list. Items
        /// a caller adds therefore stay visible to later callers on this instance. Nothing in this
        /// class adds screen codes, so unless another caller adds some, the list is empty.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null check makes sure the list is created only once for each instance. Without
            // it, each call would hand out a new empty list and drop anything added before.
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Creates the procedure data form element and publishes it. Unlike the text box methods,
        /// it sets only Controller and Id: the form gets no Name, no model node and no label.
        /// </summary>
        public virtual void InitializeProcedureDataFormElement()
        {
            // Skipping when the field is already set makes repeated calls harmless. It also lets a
            // subclass assign its own element first, but in that case this method does not put
            // anything into ViewData.
            if ((_frmProcedureDataForm == null))
            {
                _frmProcedureDataForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmProcedureDataForm",
                };
                // The ViewData key is the same as the element Id, so the view looks up the form by
                // the key frmProcedureDataForm.
                base.ViewData["frmProcedureDataForm"] = _frmProcedureDataForm;
            }
        }
        
        /// <summary>
        /// Builds the Country text box, links it in both directions to the Country node of the
        /// model, attaches a label, and publishes it in ViewData. Model and Model.Country must not
        /// be null. The initializer reads Model.Country, and the NodeId assignment below
        /// dereferences it, so a null in either place throws NullReferenceException.
        /// </summary>
        public virtual void InitializeCountryElement()
        {
            if ((_txtCountry == null))
            {
                // ValueNode is a lambda, so it reads Model.Country again each time it is invoked
                // and sees a node put there later. Value, by contrast, holds the node that was
                // read once, here.
                _txtCountry = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(null)
                {
                    Controller = this,
                    Id = "txtCountry",
                    Name = "txtCountry",
                    ValueNode = () => base.Model.Country,
                    Value = base.Model.Country,
                };
                // The identifier wraps the model node and carries the element's name and label.
                // Through it, the model node can reach the element that displays it.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.Country);
                nodeIdentifier.Name = "txtCountry";
                // Setting NodeId on the model node completes the reverse link from model to
                // element. This link is made only on the call that actually creates the text box.
                base.Model.Country.NodeId = nodeIdentifier;
                // The label has to be assigned before the label element is built below. That
                // element's Text is read from nodeIdentifier.Label at construction, so reversing
                // these steps would give it the earlier value of Label.
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Country");
                // The label Id is the property name plus Label, here CountryLabel. It stays
                // distinct from the text box Id, txtCountry.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
                {
                    Id = "CountryLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label,
                };
                _txtCountry.AssociatedLabel = associatedLabel_Label;
                // The text box is published under its Id, txtCountry, and only on the first call.
                // A second call leaves both the field and ViewData unchanged, even if
                // Model.Country has changed since the first call.
                base.ViewData["txtCountry"] = _txtCountry;
            }
        }
        
        /// <summary>
        /// Follows the same once-only pattern as the Country element, for Model.VatNumber: create
        /// the element, link element and node both ways, add a label, publish it. Model.VatNumber
        /// must not be null, or the NodeId step throws.
        /// </summary>
        public virtual void InitializeVatNumberElement()
        {
            if ((_txtVatNumber == null))
            {
                _txtVatNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(null)
                {
                    Controller = this,
                    Id = "txtVatNumber",
                    Name = "txtVatNumber",
                    ValueNode = () => base.Model.VatNumber,
                    Value = base.Model.VatNumber,
                };
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.VatNumber);
                nodeIdentifier.Name = "txtVatNumber";
                base.Model.VatNumber.NodeId = nodeIdentifier;
                // The label text is VAT Number, with a space, while the label Id is
                // VatNumberLabel. The text users see and the ids are set independently, so
                // changing one leaves the other as it is.
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("VAT Number");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
                {
                    Id = "VatNumberLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label,
                };
                _txtVatNumber.AssociatedLabel = associatedLabel_Label;
                // Only the Id txtVatNumber serves as the ViewData key. The label element is
                // reached through AssociatedLabel and gets no ViewData entry of its own.
                base.ViewData["txtVatNumber"] = _txtVatNumber;
            }
        }
        
        /// <summary>
        /// Builds the username text box along the same path. Model.Username has to exist before
        /// this call, because its NodeId is set to the new identifier.
        /// </summary>
        public virtual void InitializeUsernameElement()
        {
            if ((_txtUsername == null))
            {
                _txtUsername = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(null)
                {
                    Controller = this,
                    Id = "txtUsername",
                    Name = "txtUsername",
                    ValueNode = () => base.Model.Username,
                    Value = base.Model.Username,
                };
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.Username);
                nodeIdentifier.Name = "txtUsername";
                base.Model.Username.NodeId = nodeIdentifier;
                // The label text UserName differs in letter case from the Id txtUsername and the
                // label Id UsernameLabel. Only the Id is used as the ViewData key.
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UserName");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
                {
                    Id = "UsernameLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label,
                };
                _txtUsername.AssociatedLabel = associatedLabel_Label;
                base.ViewData["txtUsername"] = _txtUsername;
            }
        }
        
        /// <summary>
        /// Creates the procedure reference text box on the once-only path. Model.ProcedureReference
        /// receives this element's identifier as its NodeId, and the element reads its value back
        /// from that node.
        /// </summary>
        public virtual void InitializeProcedureReferenceElement()
        {
            if ((_txtProcedureReference == null))
            {
                _txtProcedureReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(null)
                {
                    Controller = this,
                    Id = "txtProcedureReference",
                    Name = "txtProcedureReference",
                    ValueNode = () => base.Model.ProcedureReference,
                    Value = base.Model.ProcedureReference,
                };
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.ProcedureReference);
                nodeIdentifier.Name = "txtProcedureReference";
                base.Model.ProcedureReference.NodeId = nodeIdentifier;
                // The text Procedure Ref: is what the associated label shows. The ids
                // txtProcedureReference and ProcedureReferenceLabel do not change when this text
                // is edited.
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Procedure Ref:");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
                {
                    Id = "ProcedureReferenceLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label,
                };
                _txtProcedureReference.AssociatedLabel = associatedLabel_Label;
                base.ViewData["txtProcedureReference"] = _txtProcedureReference;
            }
        }
        
        /// <summary>
        /// Builds the description text box. If the field was assigned some other way first,
        /// Model.Description gets no NodeId from this method, so code that depends on that link
        /// needs this method to run while the field is still null.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if ((_txtDescription == null))
            {
                _txtDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(null)
                {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",
                    ValueNode = () => base.Model.Description,
                    Value = base.Model.Description,
                };
                // The identifier is created from Model.Description and then assigned back to
                // Model.Description.NodeId. Both steps use the same node, so the element and the
                // node point at each other.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.Description);
                nodeIdentifier.Name = "txtDescription";
                base.Model.Description.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description:");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
                {
                    Id = "DescriptionLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label,
                };
                _txtDescription.AssociatedLabel = associatedLabel_Label;
                base.ViewData["txtDescription"] = _txtDescription;
            }
        }
        
        /// <summary>
        /// Builds the proposal reference text box. Its label Ref: is shorter than Procedure Ref:,
        /// but the Ids txtProposalReference and txtProcedureReference keep the two elements apart
        /// in ViewData.
        /// </summary>
        public virtual void InitializeProposalReferenceElement()
        {
            if ((_txtProposalReference == null))
            {
                _txtProposalReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(null)
                {
                    Controller = this,
                    Id = "txtProposalReference",
                    Name = "txtProposalReference",
                    ValueNode = () => base.Model.ProposalReference,
                    Value = base.Model.ProposalReference,
                };
                // The identifier is built from Model.ProposalReference and named after the text
                // box. That ties this node to txtProposalReference, not to the procedure reference
                // box.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.ProposalReference);
                nodeIdentifier.Name = "txtProposalReference";
                base.Model.ProposalReference.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ref:");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel associatedLabel_Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
                {
                    Id = "ProposalReferenceLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label,
                };
                _txtProposalReference.AssociatedLabel = associatedLabel_Label;
                // The text box is published under txtProposalReference. Like every text box
                // initializer here, it runs its body only while the field is null, so repeated
                // calls add nothing further.
                base.ViewData["txtProposalReference"] = _txtProposalReference;
            }
        }
    }
}
