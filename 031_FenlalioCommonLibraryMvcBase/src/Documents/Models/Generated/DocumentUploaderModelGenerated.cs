namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    /// <summary>
    /// Generic Tree of nodes corresponding to <see cref="DocumentUploaderModel"/> and child nodes.<br/><br/><em>Classname: <strong>DocumentUploaderModelGenerated</strong><br/></em>
    /// </summary>
    [Serializable()]
    public abstract class DocumentUploaderModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {

        #region Member variables
        /// <summary>
        /// Not a tree node, so changing it never makes IsDirty true; it stays null until the
        /// InitAction getter or setter assigns it.
        /// </summary>
        private DocumentUploaderInitActionEnum? _initAction;
        private BooleanValueNode _signMessage;
        private BooleanValueNode _uploadOnly;
        private BooleanValueNode _hideXML;
        /// <summary>
        /// Not a tree node either, so perspective changes are not reported by IsDirty. Null here
        /// means the CurrentPerspective getter reports Default.
        /// </summary>
        private System.Nullable<DocumentUploaderPerspectiveEnum> _enumCurrentPerspective = null;
        private StringValueNode _storageType;
        private BooleanValueNode _calculateHashes;
        private StringValueNode _signatureType;
        private BooleanValueNode _isAsync;
        private StringValueNode _appletInitData;
        private StringValueNode _appletBlackList;
        private StringValueNode _appletTranslations;

        /// <summary>
        /// Every node field below must be non-null whenever IsDirty is read, because IsDirty
        /// dereferences each one without a null check.
        /// </summary>
        private FileExtensionModelValueNodeCollectionValueNode _blackList;
        private StringValueNode _singleFilePath;
        private DocumentModelValueNode _singleDocument;
        /// <summary>
        /// DocumentList and DocumentListView share a type but are separate instances, each added as
        /// its own child, so changing one never changes the other.
        /// </summary>
        private DocumentModelValueNodeCollectionValueNode _documentList;
        private DocumentModelValueNodeCollectionValueNode _documentListView;
        private Int64ValueNodeCollection _documentsSelected;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNodeCollectionValueNode _documentsWithError;
        private SignatureModelValueNodeCollectionValueNode _signaturesList;
        private Int64ValueNodeCollection _signaturesSelected;
        private StringValueNode _totalFilesValue;
        private StringValueNode _totalSizeValue;
        private BooleanValueNode _allowMultipleFiles;
        private StringValueNode _fileList;
        private StringValueNode _fileUploading;
        private StringValueNode _chunkNumber;
        private StringValueNode _base64Data;
        private StringValueNode _fileHash;
        private StringValueNode _fileId;
        private Int64ValueNode _fileSize;
        private StringValueNode _signatureDate;
        private StringValueNode _signatureInput;
        private BinaryValueNode _oCSPRequest;
        private Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModelValueNode _businessCertificate;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode _owners;
        private Int32ValueNode _documentIndex;
        private BooleanValueNode _callbackUseOpenerWindowProxy;
        private StringValueNode _signatureHash;
        private StringValueNode _signerThreadId;
        private BooleanValueNode _badCertificateError;
        private StringValueNode _processCodeBuyer;
        private StringValueNode _processCodeSupplier;
        private StringValueNode _catalogName;
        private StringValueNode _market;
        private StringValueNode _fileTypesToFilter;
        private BooleanValueNode _areAllDocumentsSigned;
        private BooleanValueNode _saveToCompanyDocs;
        private BooleanValueNode _saveToCompanyDocsCheckBox;
        private StringValueNode _fileMaxSize;
        private StringValueNodeCollection _customOwnerCodes;
        private StringValueNodeCollection _customOwnerTypes;
        private BooleanValueNode _checkTimestampBalance;
        private StringValueNode _timestampBalanceMessage;
        private StringValueNode _providerName;
        private StringValueNode _parentUniqueIdentifier;
        /// <summary>
        /// Two separate collections of the same type, each tracked for dirtiness on its own;
        /// filling the filtered one leaves the full one untouched.
        /// </summary>
        private DocClassificationEntryModelValueNodeCollectionValueNode _docClassificationEntries;
        private DocClassificationEntryModelValueNodeCollectionValueNode _filteredDocClassificationEntries;
        private BooleanValueNode _working;
        /// <summary>
        /// AllowedList and BlackList are separate instances of the same collection type and are
        /// checked for changes independently.
        /// </summary>
        private FileExtensionModelValueNodeCollectionValueNode _allowedList;
        private StringValueNode _appletAllowedList;
        #endregion

        /// <summary>
        /// Generic Tree of nodes corresponding to <see cref="DocumentUploaderModel"/> and child nodes.<br/><br/><em>Classname: <strong>DocumentUploaderModelGenerated</strong><br/></em>
        /// </summary>
        public DocumentUploaderModelGenerated(DocumentUploaderInitActionEnum? initAction, DocumentUploaderPerspectiveEnum? initPerspective) : 
                base()
        {
            // Either argument may be null; the property getters then fall back to Index and
            // Default.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

            // The node identity is set before any child is added, with this instance as its owner.
            NodeIdentifier tmpModelNodeId = new NodeIdentifier();
            tmpModelNodeId.Name = "DocumentUploaderModel";
            tmpModelNodeId.Owner = this;
            this.NodeId = tmpModelNodeId;
            // Each node is assigned through its property and then registered with AddChildNode. A
            // node created without being registered is never added to this tree's children.
            this.SignMessage = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SignMessage);
            this.UploadOnly = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.UploadOnly);
            this.HideXML = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.HideXML);
            this.StorageType = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.StorageType);
            this.CalculateHashes = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.CalculateHashes);
            this.SignatureType = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SignatureType);
            this.IsAsync = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsAsync);
            this.AppletInitData = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.AppletInitData);
            this.AppletBlackList = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.AppletBlackList);
            this.AppletTranslations = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.AppletTranslations);
            this.BlackList = new FileExtensionModelValueNodeCollectionValueNode();
            this.AddChildNode(this.BlackList);
            this.SingleFilePath = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SingleFilePath);
            this.SingleDocument = new DocumentModelValueNode();
            this.AddChildNode(this.SingleDocument);
            this.DocumentList = new DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.DocumentList);
            this.DocumentListView = new DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.DocumentListView);
            this.DocumentsSelected = new Int64ValueNodeCollection();
            this.AddChildNode(this.DocumentsSelected);
            this.DocumentsWithError = new Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.DocumentsWithError);
            this.SignaturesList = new SignatureModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SignaturesList);
            this.SignaturesSelected = new Int64ValueNodeCollection();
            this.AddChildNode(this.SignaturesSelected);
            this.TotalFilesValue = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TotalFilesValue);
            this.TotalSizeValue = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TotalSizeValue);
            this.AllowMultipleFiles = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.AllowMultipleFiles);
            this.FileList = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.FileList);
            this.FileUploading = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.FileUploading);
            this.ChunkNumber = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ChunkNumber);
            this.Base64Data = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Base64Data);
            this.FileHash = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.FileHash);
            this.FileId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.FileId);
            this.FileSize = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.FileSize);
            this.SignatureDate = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SignatureDate);
            this.SignatureInput = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SignatureInput);
            this.OCSPRequest = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BinaryValueNode();
            this.AddChildNode(this.OCSPRequest);
            this.BusinessCertificate = new Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModelValueNode();
            this.AddChildNode(this.BusinessCertificate);
            this.Owners = new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Owners);
            this.DocumentIndex = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.DocumentIndex);
            this.CallbackUseOpenerWindowProxy = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.CallbackUseOpenerWindowProxy);
            this.SignatureHash = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SignatureHash);
            this.SignerThreadId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SignerThreadId);
            this.BadCertificateError = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.BadCertificateError);
            this.ProcessCodeBuyer = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcessCodeBuyer);
            this.ProcessCodeSupplier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcessCodeSupplier);
            this.CatalogName = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CatalogName);
            this.Market = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Market);
            this.FileTypesToFilter = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.FileTypesToFilter);
            this.AreAllDocumentsSigned = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.AreAllDocumentsSigned);
            this.SaveToCompanyDocs = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SaveToCompanyDocs);
            this.SaveToCompanyDocsCheckBox = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SaveToCompanyDocsCheckBox);
            this.FileMaxSize = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.FileMaxSize);
            this.CustomOwnerCodes = new StringValueNodeCollection();
            this.AddChildNode(this.CustomOwnerCodes);
            this.CustomOwnerTypes = new StringValueNodeCollection();
            this.AddChildNode(this.CustomOwnerTypes);
            this.CheckTimestampBalance = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.CheckTimestampBalance);
            this.TimestampBalanceMessage = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.TimestampBalanceMessage);
            this.ProviderName = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProviderName);
            this.ParentUniqueIdentifier = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ParentUniqueIdentifier);
            this.DocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(this.DocClassificationEntries);
            this.FilteredDocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(this.FilteredDocClassificationEntries);
            this.Working = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.Working);
            this.AllowedList = new FileExtensionModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AllowedList);
            this.AppletAllowedList = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.AppletAllowedList);
            // The validator is assigned only after every child node exists.
            this.Validator = new DocumentUploaderModelValidator();
        }

        /// <summary>
        /// Gets a value indicating whether the tree has been modified since instantiated or last commited (<see cref="Commit"/>).
        /// </summary>
        /// <value><c>true</c> if this tree is dirty (ie. modified) otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            // Short-circuits on the first dirty node, so nodes after it are not read.
            get
            {
                // Each node field is listed here explicitly, and a new node must be added to this
                // chain for its changes to count. A null field throws NullReferenceException here,
                // so a protected setter must never leave a node null. InitAction and
                // CurrentPerspective are not part of this check.
                return base.IsDirty || this._signMessage.IsDirty  || this._uploadOnly.IsDirty  || this._hideXML.IsDirty  || this._storageType.IsDirty  || this._calculateHashes.IsDirty  || this._signatureType.IsDirty  || this._isAsync.IsDirty  || this._appletInitData.IsDirty  || this._appletBlackList.IsDirty  || this._appletTranslations.IsDirty  || this._blackList.IsDirty  || this._singleFilePath.IsDirty  || this._singleDocument.IsDirty  || this._documentList.IsDirty  || this._documentListView.IsDirty  || this._documentsSelected.IsDirty  || this._documentsWithError.IsDirty  || this._signaturesList.IsDirty  || this._signaturesSelected.IsDirty  || this._totalFilesValue.IsDirty  || this._totalSizeValue.IsDirty  || this._allowMultipleFiles.IsDirty  || this._fileList.IsDirty  || this._fileUploading.IsDirty  || this._chunkNumber.IsDirty  || this._base64Data.IsDirty  || this._fileHash.IsDirty  || this._fileId.IsDirty  || this._fileSize.IsDirty  || this._signatureDate.IsDirty  || this._signatureInput.IsDirty  || this._oCSPRequest.IsDirty  || this._businessCertificate.IsDirty  || this._owners.IsDirty  || this._documentIndex.IsDirty  || this._callbackUseOpenerWindowProxy.IsDirty  || this._signatureHash.IsDirty  || this._signerThreadId.IsDirty  || this._badCertificateError.IsDirty  || this._processCodeBuyer.IsDirty  || this._processCodeSupplier.IsDirty  || this._catalogName.IsDirty  || this._market.IsDirty  || this._fileTypesToFilter.IsDirty  || this._areAllDocumentsSigned.IsDirty  || this._saveToCompanyDocs.IsDirty  || this._saveToCompanyDocsCheckBox.IsDirty  || this._fileMaxSize.IsDirty  || this._customOwnerCodes.IsDirty  || this._customOwnerTypes.IsDirty  || this._checkTimestampBalance.IsDirty  || this._timestampBalanceMessage.IsDirty  || this._providerName.IsDirty  || this._parentUniqueIdentifier.IsDirty  || this._docClassificationEntries.IsDirty  || this._filteredDocClassificationEntries.IsDirty  || this._working.IsDirty  || this._allowedList.IsDirty  || this._appletAllowedList.IsDirty;
            }
        }
        
#region Properties
        /// <summary>
        /// Gets or sets the value for tree based node <strong>InitAction</strong> with <see cref="DocumentUploaderModel"/> as member context owner.
        /// </summary>
        /// <value>DocumentUploaderModel.InitAction (type <see cref="DocumentUploaderInitActionEnum"/>)</value>
        /// <seealso cref="DocumentUploaderInitActionEnum"/>
        public DocumentUploaderInitActionEnum InitAction
        {
            // Reading this property can change state: the first read of an unset value stores
            // Index in the field.
            get
            {
                // Null only when the constructor got null and nothing has been assigned since.
                if (!_initAction.HasValue)
                {
                    // The default is stored, so later reads return Index without repeating this
                    // branch.
                    _initAction = DocumentUploaderInitActionEnum.Index;
                }
                return _initAction.Value; 
            }
            // Assigning here never marks the tree dirty, because IsDirty ignores this field.
            set { _initAction = value; }
        }
        /// <summary>
        /// Unlike InitAction, an unset perspective is not stored: each read returns Default and the
        /// field stays null.
        /// </summary>
        public DocumentUploaderPerspectiveEnum CurrentPerspective
        {
            
            // Has no side effect, so reading it leaves the field null.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                	return DocumentUploaderPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value; 
            }
            // Setting it does not affect IsDirty.
            set { _enumCurrentPerspective = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SignMessage</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode SignMessage 
        { 
            get { return _signMessage; }
            // A replacement node assigned through this setter is not registered with AddChildNode,
            // so the tree keeps the node the constructor added. It must not be null, or IsDirty
            // throws.
            protected set { _signMessage = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>UploadOnly</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode UploadOnly 
        { 
            get { return _uploadOnly; }
            protected set { _uploadOnly = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>HideXML</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode HideXML 
        { 
            get { return _hideXML; }
            protected set { _hideXML = value; }
        }
        
        /// <summary>
        /// Gets or sets the value for tree based node <strong>StorageType</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode StorageType 
        { 
            get { return _storageType; }
            // The same rule holds for every protected setter below: the tree does not register the
            // new node, and a null value makes IsDirty throw.
            protected set { _storageType = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>CalculateHashes</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode CalculateHashes 
        { 
            get { return _calculateHashes; }
            protected set { _calculateHashes = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SignatureType</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode SignatureType 
        { 
            get { return _signatureType; }
            protected set { _signatureType = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>IsAsync</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode IsAsync 
        { 
            get { return _isAsync; }
            protected set { _isAsync = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>AppletInitData</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode AppletInitData 
        { 
            get { return _appletInitData; }
            protected set { _appletInitData = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>AppletBlackList</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode AppletBlackList 
        { 
            get { return _appletBlackList; }
            protected set { _appletBlackList = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>AppletTranslations</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode AppletTranslations 
        { 
            get { return _appletTranslations; }
            protected set { _appletTranslations = value; }
        }

        /// <summary>
        /// Gets or sets the value for tree based node <strong>BlackList</strong> with type <see cref="FileExtensionModelValueNodeCollectionValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="FileExtensionModelValueNodeCollectionValueNode"/></value>
        public virtual FileExtensionModelValueNodeCollectionValueNode BlackList 
        { 
            get { return _blackList; }
            protected set { _blackList = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SingleFilePath</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode SingleFilePath 
        { 
            get { return _singleFilePath; }
            protected set { _singleFilePath = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SingleDocument</strong> with type <see cref="DocumentModelValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="DocumentModelValueNode"/></value>
        public virtual DocumentModelValueNode SingleDocument 
        { 
            get { return _singleDocument; }
            protected set { _singleDocument = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>DocumentList</strong> with type <see cref="DocumentModelValueNodeCollectionValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="DocumentModelValueNodeCollectionValueNode"/></value>
        public virtual DocumentModelValueNodeCollectionValueNode DocumentList 
        { 
            get { return _documentList; }
            // Replacing the collection does not add the new instance to the tree's children, even
            // though IsDirty then reads it.
            protected set { _documentList = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>DocumentListView</strong> with type <see cref="DocumentModelValueNodeCollectionValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="DocumentModelValueNodeCollectionValueNode"/></value>
        public virtual DocumentModelValueNodeCollectionValueNode DocumentListView 
        { 
            get { return _documentListView; }
            protected set { _documentListView = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>DocumentsSelected</strong> with type <see cref="Int64ValueNodeCollection"/>.
        /// </summary>
        /// <value>Any object of type <see cref="Int64ValueNodeCollection"/></value>
        public virtual Int64ValueNodeCollection DocumentsSelected 
        { 
            get { return _documentsSelected; }
            protected set { _documentsSelected = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>DocumentsWithError</strong> with type <see cref="Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNodeCollectionValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNodeCollectionValueNode"/></value>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModelValueNodeCollectionValueNode DocumentsWithError 
        { 
            get { return _documentsWithError; }
            protected set { _documentsWithError = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SignaturesList</strong> with type <see cref="SignatureModelValueNodeCollectionValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="SignatureModelValueNodeCollectionValueNode"/></value>
        public virtual SignatureModelValueNodeCollectionValueNode SignaturesList 
        { 
            get { return _signaturesList; }
            protected set { _signaturesList = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SignaturesSelected</strong> with type <see cref="Int64ValueNodeCollection"/>.
        /// </summary>
        /// <value>Any object of type <see cref="Int64ValueNodeCollection"/></value>
        public virtual Int64ValueNodeCollection SignaturesSelected 
        { 
            get { return _signaturesSelected; }
            protected set { _signaturesSelected = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>TotalFilesValue</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode TotalFilesValue 
        { 
            get { return _totalFilesValue; }
            protected set { _totalFilesValue = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>TotalSizeValue</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode TotalSizeValue 
        { 
            get { return _totalSizeValue; }
            protected set { _totalSizeValue = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>AllowMultipleFiles</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode AllowMultipleFiles 
        { 
            get { return _allowMultipleFiles; }
            protected set { _allowMultipleFiles = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>FileList</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode FileList 
        { 
            get { return _fileList; }
            protected set { _fileList = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>FileUploading</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode FileUploading 
        { 
            get { return _fileUploading; }
            protected set { _fileUploading = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>ChunkNumber</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode ChunkNumber 
        { 
            // The chunk number is held as a string, not a numeric node; code that reads it must
            // parse it.
            get { return _chunkNumber; }
            protected set { _chunkNumber = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>Base64Data</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode Base64Data 
        { 
            get { return _base64Data; }
            protected set { _base64Data = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>FileHash</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode FileHash 
        { 
            get { return _fileHash; }
            protected set { _fileHash = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>FileId</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode FileId 
        { 
            get { return _fileId; }
            protected set { _fileId = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>FileSize</strong> with type <see cref="Int64ValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="Int64ValueNode"/></value>
        public virtual Int64ValueNode FileSize 
        { 
            // Unlike the other size values, which are strings, the file size is a 64-bit integer
            // node.
            get { return _fileSize; }
            protected set { _fileSize = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SignatureDate</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode SignatureDate 
        { 
            get { return _signatureDate; }
            protected set { _signatureDate = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SignatureInput</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode SignatureInput 
        { 
            get { return _signatureInput; }
            protected set { _signatureInput = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>OCSPRequest</strong> with type <see cref="BinaryValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BinaryValueNode"/></value>
        public virtual BinaryValueNode OCSPRequest 
        { 
            get { return _oCSPRequest; }
            // Holds binary data, the only BinaryValueNode in this model.
            protected set { _oCSPRequest = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>BusinessCertificate</strong> with type <see cref="Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModelValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModelValueNode"/></value>
        public virtual Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModelValueNode BusinessCertificate 
        { 
            get { return _businessCertificate; }
            protected set { _businessCertificate = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>Owners</strong> with type <see cref="Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode"/></value>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNodeCollectionValueNode Owners 
        { 
            get { return _owners; }
            protected set { _owners = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>DocumentIndex</strong> with type <see cref="Int32ValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="Int32ValueNode"/></value>
        public virtual Int32ValueNode DocumentIndex 
        { 
            // A 32-bit integer node, while the selection collections hold 64-bit values.
            get { return _documentIndex; }
            protected set { _documentIndex = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>CallbackUseOpenerWindowProxy</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode CallbackUseOpenerWindowProxy 
        { 
            get { return _callbackUseOpenerWindowProxy; }
            protected set { _callbackUseOpenerWindowProxy = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SignatureHash</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode SignatureHash 
        { 
            get { return _signatureHash; }
            protected set { _signatureHash = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SignerThreadId</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode SignerThreadId 
        { 
            get { return _signerThreadId; }
            protected set { _signerThreadId = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>BadCertificateError</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode BadCertificateError 
        { 
            get { return _badCertificateError; }
            protected set { _badCertificateError = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>ProcessCodeBuyer</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode ProcessCodeBuyer 
        { 
            get { return _processCodeBuyer; }
            protected set { _processCodeBuyer = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>ProcessCodeSupplier</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode ProcessCodeSupplier 
        { 
            get { return _processCodeSupplier; }
            protected set { _processCodeSupplier = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>CatalogName</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode CatalogName 
        { 
            get { return _catalogName; }
            protected set { _catalogName = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>Market</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode Market 
        { 
            get { return _market; }
            protected set { _market = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>FileTypesToFilter</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode FileTypesToFilter 
        { 
            get { return _fileTypesToFilter; }
            protected set { _fileTypesToFilter = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>AreAllDocumentsSigned</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode AreAllDocumentsSigned 
        { 
            get { return _areAllDocumentsSigned; }
            protected set { _areAllDocumentsSigned = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SaveToCompanyDocs</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode SaveToCompanyDocs 
        { 
            get { return _saveToCompanyDocs; }
            protected set { _saveToCompanyDocs = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>SaveToCompanyDocsCheckBox</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode SaveToCompanyDocsCheckBox 
        { 
            get { return _saveToCompanyDocsCheckBox; }
            protected set { _saveToCompanyDocsCheckBox = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>FileMaxSize</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode FileMaxSize 
        { 
            get { return _fileMaxSize; }
            protected set { _fileMaxSize = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>CustomOwnerCodes</strong> with type <see cref="StringValueNodeCollection"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNodeCollection"/></value>
        public virtual StringValueNodeCollection CustomOwnerCodes 
        { 
            get { return _customOwnerCodes; }
            protected set { _customOwnerCodes = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>CustomOwnerTypes</strong> with type <see cref="StringValueNodeCollection"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNodeCollection"/></value>
        public virtual StringValueNodeCollection CustomOwnerTypes 
        { 
            get { return _customOwnerTypes; }
            protected set { _customOwnerTypes = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>CheckTimestampBalance</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode CheckTimestampBalance 
        { 
            get { return _checkTimestampBalance; }
            protected set { _checkTimestampBalance = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>TimestampBalanceMessage</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode TimestampBalanceMessage 
        { 
            get { return _timestampBalanceMessage; }
            protected set { _timestampBalanceMessage = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>ProviderName</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode ProviderName 
        { 
            get { return _providerName; }
            protected set { _providerName = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>ParentUniqueIdentifier</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode ParentUniqueIdentifier 
        { 
            get { return _parentUniqueIdentifier; }
            protected set { _parentUniqueIdentifier = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>DocClassificationEntries</strong> with type <see cref="DocClassificationEntryModelValueNodeCollectionValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="DocClassificationEntryModelValueNodeCollectionValueNode"/></value>
        public virtual DocClassificationEntryModelValueNodeCollectionValueNode DocClassificationEntries 
        { 
            get { return _docClassificationEntries; }
            protected set { _docClassificationEntries = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>FilteredDocClassificationEntries</strong> with type <see cref="DocClassificationEntryModelValueNodeCollectionValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="DocClassificationEntryModelValueNodeCollectionValueNode"/></value>
        public virtual DocClassificationEntryModelValueNodeCollectionValueNode FilteredDocClassificationEntries 
        { 
            get { return _filteredDocClassificationEntries; }
            protected set { _filteredDocClassificationEntries = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>Working</strong> with type <see cref="BooleanValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="BooleanValueNode"/></value>
        public virtual BooleanValueNode Working 
        { 
            get { return _working; }
            protected set { _working = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>AllowedList</strong> with type <see cref="FileExtensionModelValueNodeCollectionValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="FileExtensionModelValueNodeCollectionValueNode"/></value>
        public virtual FileExtensionModelValueNodeCollectionValueNode AllowedList 
        { 
            get { return _allowedList; }
            protected set { _allowedList = value; }
        }
        /// <summary>
        /// Gets or sets the value for tree based node <strong>AppletAllowedList</strong> with type <see cref="StringValueNode"/>.
        /// </summary>
        /// <value>Any object of type <see cref="StringValueNode"/></value>
        public virtual StringValueNode AppletAllowedList 
        { 
            get { return _appletAllowedList; }
            protected set { _appletAllowedList = value; }
        }
        #endregion

    }
}
