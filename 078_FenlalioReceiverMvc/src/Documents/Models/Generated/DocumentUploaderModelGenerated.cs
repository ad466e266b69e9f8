/*
 * Holds a document uploader model's state as a tree of thirty value nodes under one
 * MVCInstanceModelBase. The constructor stores the optional initial action and perspective, and
 * gives the node the name "DocumentUploaderModel" with itself as owner. It then creates the thirty
 * child nodes in field order, passes each to AddChildNode, and last attaches a
 * DocumentUploaderModelValidator. Properties expose the nodes through protected setters. IsDirty
 * reports a change when the base or any node field is dirty. InitAction and CurrentPerspective
 * supply defaults when nothing was given.
 */
namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
	using System;	
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Mvc;
	using Fenlalio.Receiver.Mvc.Core.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
    public abstract class DocumentUploaderModelGenerated : MVCInstanceModelBase
	{
            /// <summary>
            /// Stays null only until InitAction is first read or set. The getter writes Index into
            /// it, and the setter takes a non-nullable value, so from then on it always has a
            /// value.
            /// </summary>
            private DocumentUploaderInitActionEnum? _initAction;

            /// <summary>
            /// Thirty node fields follow. The constructor creates each one and passes it to
            /// AddChildNode, and IsDirty reads these fields directly rather than through the
            /// virtual properties.
            /// </summary>
            private StringValueNode _proposalModelKey;
            private DocumentRoleModelValueNodeCollectionValueNode _allDocumentsRole;
            private StringValueNode _documentInfo;
            private StringValueNode _country;
            private StringValueNode _vatNumber;
            private StringValueNode _username;
            private StringValueNode _procedureReference;
            private StringValueNode _proposalReference;
            private StringValueNode _rolesLov;
            /// <summary>
            /// One of four single-model value nodes, with _documentToAddBatch, _currentMasterFile
            /// and _currentSignatureFile. The other non-string fields are the three collection
            /// nodes: _allDocumentsRole, _externalSignatures and _documentsToUpload.
            /// </summary>
            private ReceiverReceiptModelValueNode _fenlalioReceiverReceipt;
            private StringValueNode _hashData;
            private StringValueNode _timeStampResponseField;
            private StringValueNode _authority;
            private FenlalioReceiverDocumentModelValueNode _documentToAddBatch;
            /// <summary>
            /// The master and signature file nodes share the FileReceiverModelValueNode type, but
            /// they are separate instances, each created and passed to AddChildNode on its own.
            /// </summary>
            private FileReceiverModelValueNode _currentMasterFile;
            private FileReceiverModelValueNode _currentSignatureFile;
            private FileReceiverModelValueNodeCollectionValueNode _externalSignatures;
            private FenlalioReceiverDocumentModelValueNodeCollectionValueNode _documentsToUpload;
            private StringValueNode _description;
            private StringValueNode _currentRole;
            private StringValueNode _createdSignatureHash;
            private StringValueNode _createdSignatureIdx;
            private StringValueNode _createdSignatureName;
            /// <summary>
            /// Hash1, Hash2 and Hash3 are three independent string nodes. Nothing in this class
            /// links them to HashData or CreatedSignatureHash.
            /// </summary>
            private StringValueNode _hash1;
            private StringValueNode _hash2;
            private StringValueNode _hash3;
            /// <summary>
            /// Held as a StringValueNode rather than an Int32ValueNode, so any numeric use requires
            /// the caller to parse the text.
            /// </summary>
            private StringValueNode _chunkNumber;
            /// <summary>
            /// A plain text node like the others. This class neither encodes nor decodes its
            /// content.
            /// </summary>
            private StringValueNode _dataBase64;
            private StringValueNode _fileName;
            /// <summary>
            /// The only Int32ValueNode. The other twenty-two simple fields are StringValueNode
            /// instances.
            /// </summary>
            private Int32ValueNode _documentInfoIndex;

            public DocumentUploaderInitActionEnum InitAction 
            {
                 // Lazy default with write-back. For new DocumentUploaderModel(null, null), the
                 // first read returns Index and stores Index in _initAction, so reading this
                 // property changes the model's state.
                 get 
                 {
					if (!_initAction.HasValue) 
                    {
                         _initAction = DocumentUploaderInitActionEnum.Index;
						}

					return _initAction.Value;
				}

                // Any assignment, including Index, overwrites the stored action. Nothing in this
                // property returns the field to its unset state.
                set
                {
                    _initAction = value;
				}
			}

            /// <summary>
            /// Null means no perspective was chosen. Unlike _initAction, the getter never writes a
            /// default back, so this field stays null until the setter runs.
            /// </summary>
            private DocumentUploaderPerspectiveEnum ? _enumCurrentPerspective = null;

            public DocumentUploaderPerspectiveEnum  CurrentPerspective
            {
                 get 
                 {
			        // A null field maps to Default on every read without being stored.
			        // CurrentPerspective can therefore report Default while
			        // _enumCurrentPerspective is still null.
			        if(_enumCurrentPerspective == null)
                     {
                         return DocumentUploaderPerspectiveEnum.Default;
				        }
                    return _enumCurrentPerspective.Value;
				}

                // The setter takes a non-nullable enum, so once set, the perspective cannot be
                // cleared back to null through this property.
                set
                {
                    _enumCurrentPerspective = value;
				}
			}
		
            /// <summary>
            /// Both arguments are stored exactly as given, nulls included, and are resolved to
            /// defaults only by the getters. The order is identifier, then the thirty child nodes,
            /// then the validator, so every node field is non-null before IsDirty can be read.
            /// </summary>
            public DocumentUploaderModelGenerated(DocumentUploaderInitActionEnum? initAction, DocumentUploaderPerspectiveEnum? initPerspective) : base()
            {
                    this._initAction = initAction;
                    this._enumCurrentPerspective = initPerspective;

                // Every instance gets the same fixed Name, so only Owner, which is this instance,
                // differs between two models' identifiers.
                NodeIdentifier identifier = new NodeIdentifier
                {
                     Name = "DocumentUploaderModel",                      
                     Owner = this                     
                };

                    this.NodeId = identifier;
            
            
             // Each node is assigned through its virtual setter and read back through the virtual
             // getter for AddChildNode. A subclass override of either runs here, before the
             // subclass constructor body, and could register a node other than the field that
             // IsDirty checks.
             ProposalModelKey = new StringValueNode();
            
            this.AddChildNode(ProposalModelKey);
            
             AllDocumentsRole = new DocumentRoleModelValueNodeCollectionValueNode();
            
            this.AddChildNode(AllDocumentsRole);
            
             DocumentInfo = new StringValueNode();
            
            this.AddChildNode(DocumentInfo);
            
             Country = new StringValueNode();
            
            this.AddChildNode(Country);
            
             VatNumber = new StringValueNode();
            
            this.AddChildNode(VatNumber);
            
             Username = new StringValueNode();
            
            this.AddChildNode(Username);
            
             ProcedureReference = new StringValueNode();
            
            this.AddChildNode(ProcedureReference);
            
             ProposalReference = new StringValueNode();
            
            this.AddChildNode(ProposalReference);
            
             RolesLov = new StringValueNode();
            
            this.AddChildNode(RolesLov);
            
             // Complex child nodes are built with their parameterless constructors, so what they
             // hold comes from those constructors and not from this constructor's arguments.
             FenlalioReceiverReceipt = new ReceiverReceiptModelValueNode();
            
            this.AddChildNode(FenlalioReceiverReceipt);
            
             HashData = new StringValueNode();
            
            this.AddChildNode(HashData);
            
             TimeStampResponseField = new StringValueNode();
            
            this.AddChildNode(TimeStampResponseField);
            
             Authority = new StringValueNode();
            
            this.AddChildNode(Authority);
            
             DocumentToAddBatch = new FenlalioReceiverDocumentModelValueNode();
            
            this.AddChildNode(DocumentToAddBatch);
            
             CurrentMasterFile = new FileReceiverModelValueNode();
            
            this.AddChildNode(CurrentMasterFile);
            
             CurrentSignatureFile = new FileReceiverModelValueNode();
            
            this.AddChildNode(CurrentSignatureFile);
            
             ExternalSignatures = new FileReceiverModelValueNodeCollectionValueNode();
            
            this.AddChildNode(ExternalSignatures);
            
             DocumentsToUpload = new FenlalioReceiverDocumentModelValueNodeCollectionValueNode();
            
            this.AddChildNode(DocumentsToUpload);
            
             Description = new StringValueNode();
            
            this.AddChildNode(Description);
            
             CurrentRole = new StringValueNode();
            
            this.AddChildNode(CurrentRole);
            
             CreatedSignatureHash = new StringValueNode();
            
            this.AddChildNode(CreatedSignatureHash);
            
             CreatedSignatureIdx = new StringValueNode();
            
            this.AddChildNode(CreatedSignatureIdx);
            
             CreatedSignatureName = new StringValueNode();
            
            this.AddChildNode(CreatedSignatureName);
            
             Hash1 = new StringValueNode();
            
            this.AddChildNode(Hash1);
            
             Hash2 = new StringValueNode();
            
            this.AddChildNode(Hash2);
            
             Hash3 = new StringValueNode();
            
            this.AddChildNode(Hash3);
            
             ChunkNumber = new StringValueNode();
            
            this.AddChildNode(ChunkNumber);
            
             DataBase64 = new StringValueNode();
            
            this.AddChildNode(DataBase64);
            
             FileName = new StringValueNode();
            
            this.AddChildNode(FileName);
            
             // Last of the thirty nodes. The AddChildNode calls follow field declaration order, so
             // anything that depends on child order sees ProposalModelKey first and
             // DocumentInfoIndex last.
             DocumentInfoIndex = new Int32ValueNode();
            
            this.AddChildNode(DocumentInfoIndex);
            
            // Set only after all children exist. DocumentUploaderModelValidator inherits an
            // OnValidate that returns true for any model.
            Validator = new DocumentUploaderModelValidator();
            
            }
        
            /// <summary>
		    /// Gets whether this object was changed.
		    /// </summary>
		    public override Boolean IsDirty 
		    {
			    get 
			    {
				    // Short-circuit OR: base.IsDirty is tested first, then the thirty fields in
				    // declaration order, and the first dirty one ends the check. For example, if
				    // only FileName changed, the base and twenty-eight fields read false,
				    // _fileName yields true, and _documentInfoIndex is never read. A field set to
				    // null throws here, because each one is dereferenced directly.
				    if (base.IsDirty ||		            			            
		            		            
		            this._proposalModelKey.IsDirty || 		            
		            this._allDocumentsRole.IsDirty || 		            
		            this._documentInfo.IsDirty || 		            
		            this._country.IsDirty || 		            
		            this._vatNumber.IsDirty || 		            
		            this._username.IsDirty || 		            
		            this._procedureReference.IsDirty || 		            
		            this._proposalReference.IsDirty || 		            
		            this._rolesLov.IsDirty || 		            
		            this._fenlalioReceiverReceipt.IsDirty || 		            
		            this._hashData.IsDirty || 		            
		            this._timeStampResponseField.IsDirty || 		            
		            this._authority.IsDirty || 		            
		            this._documentToAddBatch.IsDirty || 		            
		            this._currentMasterFile.IsDirty || 		            
		            this._currentSignatureFile.IsDirty || 		            
		            this._externalSignatures.IsDirty || 		            
		            this._documentsToUpload.IsDirty || 		            
		            this._description.IsDirty || 		            
		            this._currentRole.IsDirty || 		            
		            this._createdSignatureHash.IsDirty || 		            
		            this._createdSignatureIdx.IsDirty || 		            
		            this._createdSignatureName.IsDirty || 		            
		            this._hash1.IsDirty || 		            
		            this._hash2.IsDirty || 		            
		            this._hash3.IsDirty || 		            
		            this._chunkNumber.IsDirty || 		            
		            this._dataBase64.IsDirty || 		            
		            this._fileName.IsDirty || 		            
		            this._documentInfoIndex.IsDirty )
				    {
					    return true;
				    }					

				    // Reached only when the base and all thirty nodes report clean.
				    return false;
			    }
		    }
		
			/// <summary>
		    /// Gets ProposalModelKey Value Node instance.
		    /// </summary>
		    public virtual StringValueNode ProposalModelKey 
		    {
			    // Returns the node created in the constructor unless it was replaced through the
			    // protected setter. Nothing is created lazily in this getter.
			    get
			    {
				    return _proposalModelKey;
			    }
			    
			    // The setter only swaps the field. It calls neither AddChildNode nor anything that
			    // detaches the previous node, so a replacement after construction leaves the old
			    // node among the children while IsDirty and this getter use the new one.
			    protected set
			    {
				    _proposalModelKey = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets AllDocumentsRole Value Node instance.
		    /// </summary>
		    public virtual DocumentRoleModelValueNodeCollectionValueNode AllDocumentsRole 
		    {
			    get
			    {
				    return _allDocumentsRole;
			    }
			    
			    // Same rule as the ProposalModelKey setter: the replaced collection node stays
			    // among the children, and the new one is not passed to AddChildNode here.
			    protected set
			    {
				    _allDocumentsRole = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets DocumentInfo Value Node instance.
		    /// </summary>
		    public virtual StringValueNode DocumentInfo 
		    {
			    get
			    {
				    return _documentInfo;
			    }
			    
			    protected set
			    {
				    _documentInfo = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets Country Value Node instance.
		    /// </summary>
		    public virtual StringValueNode Country 
		    {
			    get
			    {
				    return _country;
			    }
			    
			    protected set
			    {
				    _country = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets VatNumber Value Node instance.
		    /// </summary>
		    public virtual StringValueNode VatNumber 
		    {
			    get
			    {
				    return _vatNumber;
			    }
			    
			    protected set
			    {
				    _vatNumber = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets Username Value Node instance.
		    /// </summary>
		    public virtual StringValueNode Username 
		    {
			    get
			    {
				    return _username;
			    }
			    
			    protected set
			    {
				    _username = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets ProcedureReference Value Node instance.
		    /// </summary>
		    public virtual StringValueNode ProcedureReference 
		    {
			    get
			    {
				    return _procedureReference;
			    }
			    
			    protected set
			    {
				    _procedureReference = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets ProposalReference Value Node instance.
		    /// </summary>
		    public virtual StringValueNode ProposalReference 
		    {
			    get
			    {
				    return _proposalReference;
			    }
			    
			    protected set
			    {
				    _proposalReference = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets RolesLov Value Node instance.
		    /// </summary>
		    public virtual StringValueNode RolesLov 
		    {
			    get
			    {
				    return _rolesLov;
			    }
			    
			    protected set
			    {
				    _rolesLov = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets FenlalioReceiverReceipt Value Node instance.
		    /// </summary>
		    public virtual ReceiverReceiptModelValueNode FenlalioReceiverReceipt 
		    {
			    // Returns the receipt node created in the constructor. Its own IsDirty feeds this
			    // model's IsDirty.
			    get
			    {
				    return _fenlalioReceiverReceipt;
			    }
			    
			    protected set
			    {
				    _fenlalioReceiverReceipt = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets HashData Value Node instance.
		    /// </summary>
		    public virtual StringValueNode HashData 
		    {
			    get
			    {
				    return _hashData;
			    }
			    
			    protected set
			    {
				    _hashData = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets TimeStampResponseField Value Node instance.
		    /// </summary>
		    public virtual StringValueNode TimeStampResponseField 
		    {
			    get
			    {
				    return _timeStampResponseField;
			    }
			    
			    protected set
			    {
				    _timeStampResponseField = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets Authority Value Node instance.
		    /// </summary>
		    public virtual StringValueNode Authority 
		    {
			    get
			    {
				    return _authority;
			    }
			    
			    protected set
			    {
				    _authority = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets DocumentToAddBatch Value Node instance.
		    /// </summary>
		    public virtual FenlalioReceiverDocumentModelValueNode DocumentToAddBatch 
		    {
			    // Returns the single-document node built with its parameterless constructor. It is
			    // separate from the DocumentsToUpload collection, and this class copies nothing
			    // between them.
			    get
			    {
				    return _documentToAddBatch;
			    }
			    
			    protected set
			    {
				    _documentToAddBatch = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets CurrentMasterFile Value Node instance.
		    /// </summary>
		    public virtual FileReceiverModelValueNode CurrentMasterFile 
		    {
			    get
			    {
				    return _currentMasterFile;
			    }
			    
			    // Replacing this node affects the master file only. CurrentSignatureFile keeps its
			    // own instance, even though both share the same type.
			    protected set
			    {
				    _currentMasterFile = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets CurrentSignatureFile Value Node instance.
		    /// </summary>
		    public virtual FileReceiverModelValueNode CurrentSignatureFile 
		    {
			    get
			    {
				    return _currentSignatureFile;
			    }
			    
			    protected set
			    {
				    _currentSignatureFile = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets ExternalSignatures Value Node instance.
		    /// </summary>
		    public virtual FileReceiverModelValueNodeCollectionValueNode ExternalSignatures 
		    {
			    get
			    {
				    return _externalSignatures;
			    }
			    
			    // As with the other setters, a collection node assigned here is not passed to
			    // AddChildNode, so it is never registered as a child by this class.
			    protected set
			    {
				    _externalSignatures = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets DocumentsToUpload Value Node instance.
		    /// </summary>
		    public virtual FenlalioReceiverDocumentModelValueNodeCollectionValueNode DocumentsToUpload 
		    {
			    get
			    {
				    return _documentsToUpload;
			    }
			    
			    // Swaps the upload collection without touching the previous instance's
			    // registration as a child.
			    protected set
			    {
				    _documentsToUpload = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets Description Value Node instance.
		    /// </summary>
		    public virtual StringValueNode Description 
		    {
			    get
			    {
				    return _description;
			    }
			    
			    protected set
			    {
				    _description = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets CurrentRole Value Node instance.
		    /// </summary>
		    public virtual StringValueNode CurrentRole 
		    {
			    get
			    {
				    return _currentRole;
			    }
			    
			    protected set
			    {
				    _currentRole = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets CreatedSignatureHash Value Node instance.
		    /// </summary>
		    public virtual StringValueNode CreatedSignatureHash 
		    {
			    get
			    {
				    return _createdSignatureHash;
			    }
			    
			    protected set
			    {
				    _createdSignatureHash = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets CreatedSignatureIdx Value Node instance.
		    /// </summary>
		    public virtual StringValueNode CreatedSignatureIdx 
		    {
			    get
			    {
				    return _createdSignatureIdx;
			    }
			    
			    protected set
			    {
				    _createdSignatureIdx = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets CreatedSignatureName Value Node instance.
		    /// </summary>
		    public virtual StringValueNode CreatedSignatureName 
		    {
			    get
			    {
				    return _createdSignatureName;
			    }
			    
			    protected set
			    {
				    _createdSignatureName = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets Hash1 Value Node instance.
		    /// </summary>
		    public virtual StringValueNode Hash1 
		    {
			    get
			    {
				    return _hash1;
			    }
			    
			    protected set
			    {
				    _hash1 = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets Hash2 Value Node instance.
		    /// </summary>
		    public virtual StringValueNode Hash2 
		    {
			    get
			    {
				    return _hash2;
			    }
			    
			    protected set
			    {
				    _hash2 = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets Hash3 Value Node instance.
		    /// </summary>
		    public virtual StringValueNode Hash3 
		    {
			    get
			    {
				    return _hash3;
			    }
			    
			    protected set
			    {
				    _hash3 = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets ChunkNumber Value Node instance.
		    /// </summary>
		    public virtual StringValueNode ChunkNumber 
		    {
			    // Returns the chunk number node, which holds text. Callers comparing or ordering
			    // chunks get string values, not integers.
			    get
			    {
				    return _chunkNumber;
			    }
			    
			    protected set
			    {
				    _chunkNumber = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets DataBase64 Value Node instance.
		    /// </summary>
		    public virtual StringValueNode DataBase64 
		    {
			    get
			    {
				    return _dataBase64;
			    }
			    
			    protected set
			    {
				    _dataBase64 = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets FileName Value Node instance.
		    /// </summary>
		    public virtual StringValueNode FileName 
		    {
			    get
			    {
				    return _fileName;
			    }
			    
			    protected set
			    {
				    _fileName = value;
			    }
		    }
		     			            
			/// <summary>
		    /// Gets DocumentInfoIndex Value Node instance.
		    /// </summary>
		    public virtual Int32ValueNode DocumentInfoIndex 
		    {
			    // Returns the only integer node. Its IsDirty is the last check in this model's
			    // IsDirty chain, so it is read only when every earlier source is clean.
			    get
			    {
				    return _documentInfoIndex;
			    }
			    
			    // A node assigned here replaces the field that IsDirty reads, but the originally
			    // registered Int32ValueNode remains among the children.
			    protected set
			    {
				    _documentInfoIndex = value;
			    }
		    }
		     			            
		    
	}
}
