/*
 * Holds the state of a document edit screen as a tree of value nodes. The abstract class owns
 * thirty-nine child nodes: text, boolean, 64-bit integer and binary values, a document model, a
 * certificate model, and collections of tags, signatures, owners, classification entries, users,
 * user groups and business units. It also holds two nullable enum settings, an init action and a
 * perspective. The constructor names the root node, creates every child node in field order,
 * registers each with AddChildNode, and installs a DocumentEditModelValidator last. IsDirty then
 * reports a change if the base or any child node reports one. Subclasses can replace children only
 * through the protected setters.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    #region Usings

    using System;
    using System.Web;
    using System.Web.Routing;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    
    #endregion
    
    /// <summary>
    /// Represents the deep serializable DocumentEditModelGenerated
    /// </summary>
    [Serializable]
    public abstract class DocumentEditModelGenerated : MVCInstanceModelBase
    {
        #region Fields
        /// <summary>
        /// Null means no init action has been chosen yet. The InitAction getter turns null into
        /// Index and stores it.
        /// </summary>
        private DocumentEditInitActionEnum? _initAction;
        /// <summary>
        /// Each value-node field from here down to _businessUnitEntriesUniqueIDs gets a new node in
        /// the constructor. IsDirty dereferences every one of them without a null check, so each
        /// must stay non-null after construction or reading IsDirty throws NullReferenceException.
        /// </summary>
        private StringValueNode _signatureType;
        private StringValueNode _appletInitData;
        private StringValueNode _signatureDate;
        private DocumentModelValueNode _documentToEdit;
        private StringValueNode _documentUploadedBy;
        private TagModelValueNodeCollectionValueNode _documentTags;
        private SignatureModelValueNodeCollectionValueNode _documentSignatures;
        /// <summary>
        /// Unlike the other node fields, this type is written with its full namespace here and on
        /// its property. The constructor refers to the same type by its short name through the
        /// ValueNodes using directive.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedSignatures;
        private OwnerModelValueNodeCollectionValueNode _documentUsageList;
        private StringValueNode _isSigned;
        private StringValueNode _status;
        private StringValueNode _hasEmbeded;
        private StringValueNode _oCSPAddress;
        /// <summary>
        /// This is the only binary node among the children; every other scalar child is a text,
        /// boolean or Int64 node.
        /// </summary>
        private BinaryValueNode _oCSPRequest;
        private BusinessCertificateModelValueNode _businessCertificate;
        private StringValueNode _certificateChain;
        private StringValueNode _signatureHash;
        private StringValueNode _signerThreadId;
        private StringValueNode _processCodeBuyer;
        private StringValueNode _processCodeSupplier;
        private StringValueNode _catalogName;
        private StringValueNode _market;
        private BooleanValueNode _inCommunity;
        private Int64ValueNode _docId;
        private StringValueNode _keyLocationLabel;
        private BooleanValueNode _checkTimestampBalance;
        private StringValueNode _timestampBalanceMessage;
        private StringValueNode _providerName;
        private StringValueNode _parentUniqueIdentifier;
        private DocClassificationEntryModelValueNodeCollectionValueNode _docClassificationEntries;
        private DocClassificationEntryModelValueNodeCollectionValueNode _filteredDocClassificationEntries;
        private UserEntryModelValueNodeCollectionValueNode _userEntries;
        private UsersGroupEntryModelValueNodeCollectionValueNode _usersGroupEntries;
        private BusinessUnitEntryModelValueNodeCollectionValueNode _businessUnitEntries;
        private BooleanValueNode _allUsersHaveAccess;
        private StringValueNode _usersAccessString;
        private StringValueNode _userEntriesCodes;
        private StringValueNode _usersGroupEntriesUniqueIDs;
        private StringValueNode _businessUnitEntriesUniqueIDs;
        /// <summary>
        /// The initializer sets null, but the constructor body always assigns initPerspective
        /// afterwards. After construction the field therefore holds exactly what the caller passed,
        /// including null.
        /// </summary>
        private DocumentEditPerspectiveEnum? _enumCurrentPerspective = default(DocumentEditPerspectiveEnum?);
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets the InitAction
        /// </summary>
        public DocumentEditInitActionEnum InitAction
        {
            // Reading this getter has a side effect. The first read with a null field writes Index
            // into the field, so later reads return Index even though nothing ever set it.
            get
            {
                if ((this._initAction.HasValue == false))
                {
                    // Storing the default, rather than just returning it, makes the choice stick.
                    // For example, with initAction null, the first read sets _initAction to Index,
                    // and HasValue is true from then on.
                    this._initAction = DocumentEditInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            // Assigning a value replaces any default stored by an earlier read. No node is marked
            // dirty, because this enum is not a child node and IsDirty does not look at it.
            set
            {
                this._initAction = value;
            }
        }
        /// <summary>
        /// Gets the CurrentPerspective
        /// </summary>
        public DocumentEditPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, this getter does not store its fallback. With a null field, each
            // read returns Default while the field stays null until the setter runs.
            get
            {
                if ((this._enumCurrentPerspective.HasValue == false))
                {
                    // Default is returned only for this read. _enumCurrentPerspective keeps
                    // HasValue false, so the fallback applies again on every later read.
                    return DocumentEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            // The perspective, like the init action, lives outside the node tree. Changing it does
            // not affect IsDirty.
            set
            {
                this._enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// Gets or sets the SignatureType.
        /// SignatureType
        /// </summary>
        public virtual StringValueNode SignatureType
        {
            // Each getter of this kind returns the stored node reference itself, not a copy.
            // Callers change the value through that node, and that is how a change can reach
            // IsDirty.
            get
            {
                return this._signatureType;
            }
            // The protected setter only stores the reference. The constructor pairs the first
            // assignment with AddChildNode, but this setter does not repeat that for a replacement
            // node. A subclass that swaps nodes must also keep the value non-null for IsDirty.
            protected set
            {
                this._signatureType = value;
            }
        }
        /// <summary>
        /// Gets or sets the AppletInitData.
        /// AppletInitData
        /// </summary>
        public virtual StringValueNode AppletInitData
        {
            get
            {
                return this._appletInitData;
            }
            protected set
            {
                this._appletInitData = value;
            }
        }
        /// <summary>
        /// Gets or sets the SignatureDate.
        /// SignatureDate
        /// </summary>
        public virtual StringValueNode SignatureDate
        {
            get
            {
                return this._signatureDate;
            }
            protected set
            {
                this._signatureDate = value;
            }
        }
        /// <summary>
        /// Gets or sets the DocumentToEdit.
        /// DocumentToEdit
        /// </summary>
        public virtual DocumentModelValueNode DocumentToEdit
        {
            // DocumentToEdit is a single composite node, while the neighbouring tag, signature and
            // usage children are collection nodes. IsDirty asks it as one unit.
            get
            {
                return this._documentToEdit;
            }
            protected set
            {
                this._documentToEdit = value;
            }
        }
        /// <summary>
        /// Gets or sets the DocumentUploadedBy.
        /// DocumentUploadedBy
        /// </summary>
        public virtual StringValueNode DocumentUploadedBy
        {
            get
            {
                return this._documentUploadedBy;
            }
            protected set
            {
                this._documentUploadedBy = value;
            }
        }
        /// <summary>
        /// Gets or sets the DocumentTags.
        /// DocumentTags
        /// </summary>
        public virtual TagModelValueNodeCollectionValueNode DocumentTags
        {
            get
            {
                return this._documentTags;
            }
            protected set
            {
                this._documentTags = value;
            }
        }
        /// <summary>
        /// Gets or sets the DocumentSignatures.
        /// DocumentSignatures
        /// </summary>
        public virtual SignatureModelValueNodeCollectionValueNode DocumentSignatures
        {
            get
            {
                return this._documentSignatures;
            }
            protected set
            {
                this._documentSignatures = value;
            }
        }
        /// <summary>
        /// Gets or sets the SelectedSignatures.
        /// SelectedSignatures
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedSignatures
        {
            // This Int64 collection is a separate child from DocumentSignatures. Nothing in this
            // class keeps the two in step, and each is checked for changes on its own.
            get
            {
                return this._selectedSignatures;
            }
            protected set
            {
                this._selectedSignatures = value;
            }
        }
        /// <summary>
        /// Gets or sets the DocumentUsageList.
        /// DocumentUsageList
        /// </summary>
        public virtual OwnerModelValueNodeCollectionValueNode DocumentUsageList
        {
            get
            {
                return this._documentUsageList;
            }
            protected set
            {
                this._documentUsageList = value;
            }
        }
        /// <summary>
        /// Gets or sets the IsSigned.
        /// IsSigned
        /// </summary>
        public virtual StringValueNode IsSigned
        {
            get
            {
                return this._isSigned;
            }
            protected set
            {
                this._isSigned = value;
            }
        }
        /// <summary>
        /// Gets or sets the Status.
        /// Status
        /// </summary>
        public virtual StringValueNode Status
        {
            get
            {
                return this._status;
            }
            protected set
            {
                this._status = value;
            }
        }
        /// <summary>
        /// Gets or sets the HasEmbeded.
        /// HasEmbeded
        /// </summary>
        public virtual StringValueNode HasEmbeded
        {
            get
            {
                return this._hasEmbeded;
            }
            protected set
            {
                this._hasEmbeded = value;
            }
        }
        /// <summary>
        /// Gets or sets the OCSPAddress.
        /// OCSPAddress
        /// </summary>
        public virtual StringValueNode OCSPAddress
        {
            get
            {
                return this._oCSPAddress;
            }
            protected set
            {
                this._oCSPAddress = value;
            }
        }
        /// <summary>
        /// Gets or sets the OCSPRequest.
        /// OCSPRequest
        /// </summary>
        public virtual BinaryValueNode OCSPRequest
        {
            // The binary OCSP request node sits beside OCSPAddress as its own child. Each has its
            // own dirty state.
            get
            {
                return this._oCSPRequest;
            }
            protected set
            {
                this._oCSPRequest = value;
            }
        }
        /// <summary>
        /// Gets or sets the BusinessCertificate.
        /// BusinessCertificate
        /// </summary>
        public virtual BusinessCertificateModelValueNode BusinessCertificate
        {
            // The node type comes from the Certificatekb models namespace, which is the only
            // reason this file imports that namespace.
            get
            {
                return this._businessCertificate;
            }
            protected set
            {
                this._businessCertificate = value;
            }
        }
        /// <summary>
        /// Gets or sets the CertificateChain.
        /// CertificateChain
        /// </summary>
        public virtual StringValueNode CertificateChain
        {
            get
            {
                return this._certificateChain;
            }
            protected set
            {
                this._certificateChain = value;
            }
        }
        /// <summary>
        /// Gets or sets the SignatureHash.
        /// SignatureHash
        /// </summary>
        public virtual StringValueNode SignatureHash
        {
            get
            {
                return this._signatureHash;
            }
            protected set
            {
                this._signatureHash = value;
            }
        }
        /// <summary>
        /// Gets or sets the SignerThreadId.
        /// SignerThreadId
        /// </summary>
        public virtual StringValueNode SignerThreadId
        {
            get
            {
                return this._signerThreadId;
            }
            protected set
            {
                this._signerThreadId = value;
            }
        }
        /// <summary>
        /// Gets or sets the ProcessCodeBuyer.
        /// ProcessCodeBuyer
        /// </summary>
        public virtual StringValueNode ProcessCodeBuyer
        {
            get
            {
                return this._processCodeBuyer;
            }
            protected set
            {
                this._processCodeBuyer = value;
            }
        }
        /// <summary>
        /// Gets or sets the ProcessCodeSupplier.
        /// ProcessCodeSupplier
        /// </summary>
        public virtual StringValueNode ProcessCodeSupplier
        {
            get
            {
                return this._processCodeSupplier;
            }
            protected set
            {
                this._processCodeSupplier = value;
            }
        }
        /// <summary>
        /// Gets or sets the CatalogName.
        /// CatalogName
        /// </summary>
        public virtual StringValueNode CatalogName
        {
            get
            {
                return this._catalogName;
            }
            protected set
            {
                this._catalogName = value;
            }
        }
        /// <summary>
        /// Gets or sets the Market.
        /// Market
        /// </summary>
        public virtual StringValueNode Market
        {
            get
            {
                return this._market;
            }
            protected set
            {
                this._market = value;
            }
        }
        /// <summary>
        /// Gets or sets the InCommunity.
        /// InCommunity
        /// </summary>
        public virtual BooleanValueNode InCommunity
        {
            get
            {
                return this._inCommunity;
            }
            protected set
            {
                this._inCommunity = value;
            }
        }
        /// <summary>
        /// Gets or sets the DocId.
        /// DocId
        /// </summary>
        public virtual Int64ValueNode DocId
        {
            // DocId is the only Int64 scalar child. SelectedSignatures is an Int64 collection, not
            // a scalar.
            get
            {
                return this._docId;
            }
            protected set
            {
                this._docId = value;
            }
        }
        /// <summary>
        /// Gets or sets the KeyLocationLabel.
        /// KeyLocationLabel
        /// </summary>
        public virtual StringValueNode KeyLocationLabel
        {
            get
            {
                return this._keyLocationLabel;
            }
            protected set
            {
                this._keyLocationLabel = value;
            }
        }
        /// <summary>
        /// Gets or sets the CheckTimestampBalance.
        /// CheckTimestampBalance
        /// </summary>
        public virtual BooleanValueNode CheckTimestampBalance
        {
            get
            {
                return this._checkTimestampBalance;
            }
            protected set
            {
                this._checkTimestampBalance = value;
            }
        }
        /// <summary>
        /// Gets or sets the TimestampBalanceMessage.
        /// TimestampBalanceMessage
        /// </summary>
        public virtual StringValueNode TimestampBalanceMessage
        {
            get
            {
                return this._timestampBalanceMessage;
            }
            protected set
            {
                this._timestampBalanceMessage = value;
            }
        }
        /// <summary>
        /// Gets or sets the ProviderName.
        /// ProviderName
        /// </summary>
        public virtual StringValueNode ProviderName
        {
            get
            {
                return this._providerName;
            }
            protected set
            {
                this._providerName = value;
            }
        }
        /// <summary>
        /// Gets or sets the ParentUniqueIdentifier.
        /// ParentUniqueIdentifier
        /// </summary>
        public virtual StringValueNode ParentUniqueIdentifier
        {
            get
            {
                return this._parentUniqueIdentifier;
            }
            protected set
            {
                this._parentUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Gets or sets the DocClassificationEntries.
        /// DocClassificationEntries
        /// </summary>
        public virtual DocClassificationEntryModelValueNodeCollectionValueNode DocClassificationEntries
        {
            get
            {
                return this._docClassificationEntries;
            }
            protected set
            {
                this._docClassificationEntries = value;
            }
        }
        /// <summary>
        /// Gets or sets the FilteredDocClassificationEntries.
        /// FilteredDocClassificationEntries
        /// </summary>
        public virtual DocClassificationEntryModelValueNodeCollectionValueNode FilteredDocClassificationEntries
        {
            // This child has the same type as DocClassificationEntries, but the constructor
            // creates it as a separate instance. Filling one does not change the other, and this
            // class does not derive it from the full list.
            get
            {
                return this._filteredDocClassificationEntries;
            }
            protected set
            {
                this._filteredDocClassificationEntries = value;
            }
        }
        /// <summary>
        /// Gets or sets the UserEntries.
        /// UserEntries
        /// </summary>
        public virtual UserEntryModelValueNodeCollectionValueNode UserEntries
        {
            get
            {
                return this._userEntries;
            }
            protected set
            {
                this._userEntries = value;
            }
        }
        /// <summary>
        /// Gets or sets the UsersGroupEntries.
        /// UsersGroupEntries
        /// </summary>
        public virtual UsersGroupEntryModelValueNodeCollectionValueNode UsersGroupEntries
        {
            get
            {
                return this._usersGroupEntries;
            }
            protected set
            {
                this._usersGroupEntries = value;
            }
        }
        /// <summary>
        /// Gets or sets the BusinessUnitEntries.
        /// BusinessUnitEntries
        /// </summary>
        public virtual BusinessUnitEntryModelValueNodeCollectionValueNode BusinessUnitEntries
        {
            get
            {
                return this._businessUnitEntries;
            }
            protected set
            {
                this._businessUnitEntries = value;
            }
        }
        /// <summary>
        /// Gets or sets the AllUsersHaveAccess.
        /// AllUsersHaveAccess
        /// </summary>
        public virtual BooleanValueNode AllUsersHaveAccess
        {
            get
            {
                return this._allUsersHaveAccess;
            }
            protected set
            {
                this._allUsersHaveAccess = value;
            }
        }
        /// <summary>
        /// Gets or sets the UsersAccessString.
        /// UsersAccessString
        /// </summary>
        public virtual StringValueNode UsersAccessString
        {
            get
            {
                return this._usersAccessString;
            }
            protected set
            {
                this._usersAccessString = value;
            }
        }
        /// <summary>
        /// Gets or sets the UserEntriesCodes.
        /// UserEntriesCodes
        /// </summary>
        public virtual StringValueNode UserEntriesCodes
        {
            // This code string, like the two UniqueIDs strings after it, is a text node of its
            // own, apart from the matching entry collection. This class does not link them.
            get
            {
                return this._userEntriesCodes;
            }
            protected set
            {
                this._userEntriesCodes = value;
            }
        }
        /// <summary>
        /// Gets or sets the UsersGroupEntriesUniqueIDs.
        /// UsersGroupEntriesUniqueIDs
        /// </summary>
        public virtual StringValueNode UsersGroupEntriesUniqueIDs
        {
            get
            {
                return this._usersGroupEntriesUniqueIDs;
            }
            protected set
            {
                this._usersGroupEntriesUniqueIDs = value;
            }
        }
        /// <summary>
        /// Gets or sets the BusinessUnitEntriesUniqueIDs.
        /// BusinessUnitEntriesUniqueIDs
        /// </summary>
        public virtual StringValueNode BusinessUnitEntriesUniqueIDs
        {
            get
            {
                return this._businessUnitEntriesUniqueIDs;
            }
            protected set
            {
                this._businessUnitEntriesUniqueIDs = value;
            }
        }
        /// <summary>
        /// Gets the flag isDirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain short-circuits: it stops at the first node that reports true, so
                // later nodes are not asked. It covers the base flag and all thirty-nine child
                // fields. The InitAction and CurrentPerspective enums are not checked. Every field
                // must be non-null here.
                return base.IsDirty
                            || _signatureType.IsDirty
                            || _appletInitData.IsDirty
                            || _signatureDate.IsDirty
                            || _documentToEdit.IsDirty
                            || _documentUploadedBy.IsDirty
                            || _documentTags.IsDirty
                            || _documentSignatures.IsDirty
                            || _selectedSignatures.IsDirty
                            || _documentUsageList.IsDirty
                            || _isSigned.IsDirty
                            || _status.IsDirty
                            || _hasEmbeded.IsDirty
                            || _oCSPAddress.IsDirty
                            || _oCSPRequest.IsDirty
                            || _businessCertificate.IsDirty
                            || _certificateChain.IsDirty
                            || _signatureHash.IsDirty
                            || _signerThreadId.IsDirty
                            || _processCodeBuyer.IsDirty
                            || _processCodeSupplier.IsDirty
                            || _catalogName.IsDirty
                            || _market.IsDirty
                            || _inCommunity.IsDirty
                            || _docId.IsDirty
                            || _keyLocationLabel.IsDirty
                            || _checkTimestampBalance.IsDirty
                            || _timestampBalanceMessage.IsDirty
                            || _providerName.IsDirty
                            || _parentUniqueIdentifier.IsDirty
                            || _docClassificationEntries.IsDirty
                            || _filteredDocClassificationEntries.IsDirty
                            || _userEntries.IsDirty
                            || _usersGroupEntries.IsDirty
                            || _businessUnitEntries.IsDirty
                            || _allUsersHaveAccess.IsDirty
                            || _usersAccessString.IsDirty
                            || _userEntriesCodes.IsDirty
                            || _usersGroupEntriesUniqueIDs.IsDirty
                            || _businessUnitEntriesUniqueIDs.IsDirty;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Initialize a new instance.
        /// </summary>
        public DocumentEditModelGenerated(DocumentEditInitActionEnum? initAction, DocumentEditPerspectiveEnum? initPerspective)
        {
            // Both arguments may be null. A null init action becomes Index on the first InitAction
            // read, and a null perspective reads as Default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The root node gets the fixed name "DocumentEditModel" and is owned by this instance.
            // The name does not depend on the subclass being built.
            var _id = new NodeIdentifier();
            _id.Name = "DocumentEditModel";
            _id.Owner = this;
            this.NodeId = _id;
            
            // Each child is assigned through its virtual property and then read back through the
            // getter for AddChildNode. A subclass override of the getter or setter therefore runs
            // here, before the subclass constructor body has run.
            SignatureType = new StringValueNode();
            // Registration follows each creation directly, so children are added in the same order
            // as the field list. SignatureType is added first and BusinessUnitEntriesUniqueIDs
            // last.
            this.AddChildNode(SignatureType);
            AppletInitData = new StringValueNode();
            this.AddChildNode(AppletInitData);
            SignatureDate = new StringValueNode();
            this.AddChildNode(SignatureDate);
            // The document node is created empty. Nothing in this constructor loads a document
            // into it.
            DocumentToEdit = new DocumentModelValueNode();
            this.AddChildNode(DocumentToEdit);
            DocumentUploadedBy = new StringValueNode();
            this.AddChildNode(DocumentUploadedBy);
            DocumentTags = new TagModelValueNodeCollectionValueNode();
            this.AddChildNode(DocumentTags);
            DocumentSignatures = new SignatureModelValueNodeCollectionValueNode();
            this.AddChildNode(DocumentSignatures);
            // The short name resolves to the same collection type that the field declares with its
            // full namespace.
            SelectedSignatures = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedSignatures);
            DocumentUsageList = new OwnerModelValueNodeCollectionValueNode();
            this.AddChildNode(DocumentUsageList);
            IsSigned = new StringValueNode();
            this.AddChildNode(IsSigned);
            Status = new StringValueNode();
            this.AddChildNode(Status);
            HasEmbeded = new StringValueNode();
            this.AddChildNode(HasEmbeded);
            OCSPAddress = new StringValueNode();
            this.AddChildNode(OCSPAddress);
            OCSPRequest = new BinaryValueNode();
            this.AddChildNode(OCSPRequest);
            BusinessCertificate = new BusinessCertificateModelValueNode();
            this.AddChildNode(BusinessCertificate);
            CertificateChain = new StringValueNode();
            this.AddChildNode(CertificateChain);
            SignatureHash = new StringValueNode();
            this.AddChildNode(SignatureHash);
            SignerThreadId = new StringValueNode();
            this.AddChildNode(SignerThreadId);
            ProcessCodeBuyer = new StringValueNode();
            this.AddChildNode(ProcessCodeBuyer);
            ProcessCodeSupplier = new StringValueNode();
            this.AddChildNode(ProcessCodeSupplier);
            CatalogName = new StringValueNode();
            this.AddChildNode(CatalogName);
            Market = new StringValueNode();
            this.AddChildNode(Market);
            InCommunity = new BooleanValueNode();
            this.AddChildNode(InCommunity);
            DocId = new Int64ValueNode();
            this.AddChildNode(DocId);
            KeyLocationLabel = new StringValueNode();
            this.AddChildNode(KeyLocationLabel);
            CheckTimestampBalance = new BooleanValueNode();
            this.AddChildNode(CheckTimestampBalance);
            TimestampBalanceMessage = new StringValueNode();
            this.AddChildNode(TimestampBalanceMessage);
            ProviderName = new StringValueNode();
            this.AddChildNode(ProviderName);
            ParentUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ParentUniqueIdentifier);
            // Two separate classification-entry collections are created in a row. Because they are
            // different instances, each has its own contents and its own dirty state in IsDirty.
            DocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(DocClassificationEntries);
            FilteredDocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(FilteredDocClassificationEntries);
            UserEntries = new UserEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(UserEntries);
            UsersGroupEntries = new UsersGroupEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(UsersGroupEntries);
            BusinessUnitEntries = new BusinessUnitEntryModelValueNodeCollectionValueNode();
            this.AddChildNode(BusinessUnitEntries);
            AllUsersHaveAccess = new BooleanValueNode();
            this.AddChildNode(AllUsersHaveAccess);
            UsersAccessString = new StringValueNode();
            this.AddChildNode(UsersAccessString);
            UserEntriesCodes = new StringValueNode();
            this.AddChildNode(UserEntriesCodes);
            UsersGroupEntriesUniqueIDs = new StringValueNode();
            this.AddChildNode(UsersGroupEntriesUniqueIDs);
            // This is the last child created. After this line every field that IsDirty reads holds
            // a node.
            BusinessUnitEntriesUniqueIDs = new StringValueNode();
            this.AddChildNode(BusinessUnitEntriesUniqueIDs);
            
            // The validator is installed only after every child node exists and is registered. It
            // is a new DocumentEditModelValidator for each model instance.
            this.Validator = new DocumentEditModelValidator();
        }
        #endregion
    }
}
