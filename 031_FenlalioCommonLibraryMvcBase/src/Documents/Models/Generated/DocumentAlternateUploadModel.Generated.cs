/*
 * Generated base model for the alternate document upload screen. Its constructor stores the
 * optional starting action and perspective, names the node and creates one value node per field.
 * It registers each node as a child of the model and then attaches the validator. The properties
 * hand out these node objects. Callers change values inside the nodes; they do not replace the
 * nodes. IsDirty reports a change when the base model or any of these field nodes is dirty. The
 * nested generated types let the model be wrapped as a value node or kept in collections.
 */
using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable]
    public abstract partial class DocumentAlternateUploadModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
#region "Fields"

		/// <summary>
		/// Nullable so the getter can tell "no action given" apart from an explicit value. The
		/// constructor copies the caller's optional argument straight in.
		/// </summary>
		private DocumentAlternateUploadInitActionEnum? _initAction;
		/// <summary>
		/// This and every later field hold a tree node. Each node is created once in the
		/// constructor and added as a child. IsDirty reads these fields directly, so each must be
		/// non-null whenever IsDirty is read.
		/// </summary>
		private DocumentModelValueNodeCollectionValueNode _documents;
		private DocumentModelValueNodeCollectionValueNode _documentsToProcess;
		private StringValueNode _storageType;
		private StringValueNode _signatureType;
		private BooleanValueNode _overrideFile;
		private BooleanValueNode _signedFile;
		private StringValueNode _newFileName;
		private StringValueNode _masterFileName;
		private FileExtensionModelValueNodeCollectionValueNode _blackList;
		private FileExtensionModelValueNodeCollectionValueNode _whiteList;
		private StringValueNode _whiteListIds;
		private StringValueNode _processCodeBuyer;
		private StringValueNode _processCodeSupplier;
		private BooleanValueNode _saveToCompanyDocs;
		private BooleanValueNode _saveToCompanyDocsCheckBox;
		private BooleanValueNode _saveToCompanyDocsCheckBoxDisable;
		private StringValueNode _fileTypesToFilter;
		private BooleanValueNode _hideXML;
		private BooleanValueNode _isAsync;
		private StringValueNodeCollection _customOwnerCodes;
		private StringValueNodeCollection _customOwnerTypes;
		private BooleanValueNode _callbackUseOpenerWindowProxy;
		private StringValueNode _fileUploading;
		private StringValueNode _fileId;
		private StringValueNode _originalPerspective;
		private BooleanValueNode _clientHasOldIE;
		private BooleanValueNode _stayHere;
		private BooleanValueNode _disableAlternateUpload;
		private BooleanValueNode _fromJava;
		private BooleanValueNode _checkTimestampBalance;
		private StringValueNode _parentUniqueIdentifier;
		private StringValueNode _market;
		private DocClassificationEntryModelValueNodeCollectionValueNode _docClassificationEntries;
		private DocClassificationEntryModelValueNodeCollectionValueNode _filteredDocClassificationEntries;
		private FileExtensionModelValueNodeCollectionValueNode _allowedList;

#endregion

#region "Properties"

		/// <summary>
		/// Falls back to Index when no action was given. Example: new model() yields Index, while
		/// passing a different action yields that action.
		/// </summary>
		public DocumentAlternateUploadInitActionEnum InitAction
		{
			get
			{
				// The fallback is written back into the field, so from the first read on the
				// default is a stored value rather than a computed one.
				if(!_initAction.HasValue)
					_initAction = DocumentAlternateUploadInitActionEnum.Index;
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

        /// <summary>
        /// Starts as null; the constructor then overwrites it with the caller's optional
        /// perspective, which may itself be null.
        /// </summary>
        private DocumentAlternateUploadPerspectiveEnum? _enumCurrentPerspective = default(DocumentAlternateUploadPerspectiveEnum?);
		/// <summary>
		/// Unlike InitAction, the fallback here is never stored. With no perspective given, every
		/// read returns Default until a value is assigned.
		/// </summary>
		public DocumentAlternateUploadPerspectiveEnum CurrentPerspective
		{
			get
			{
                if (!this._enumCurrentPerspective.HasValue)
                    return DocumentAlternateUploadPerspectiveEnum.Default;

				return this._enumCurrentPerspective.Value;
			}
			set
			{
                this._enumCurrentPerspective = value;
			}
		}
		
		/// <summary>
		/// The getter is virtual, but IsDirty and the constructor's child registration use the
		/// backing field. An override that returns another node would not be seen by IsDirty.
		/// </summary>
		public virtual DocumentModelValueNodeCollectionValueNode Documents
		{
			get
			{
				return this._documents;
			}
			// The setter is protected, so only this class and its subclasses can swap the node.
			// Outside code can only change the value inside the node it gets back.
			protected set
			{
				this._documents = value;
			}
		}

		public virtual DocumentModelValueNodeCollectionValueNode DocumentsToProcess
		{
			get
			{
				return this._documentsToProcess;
			}
			protected set
			{
				this._documentsToProcess = value;
			}
		}

		public virtual StringValueNode StorageType
		{
			get
			{
				return this._storageType;
			}
			protected set
			{
				this._storageType = value;
			}
		}

		public virtual StringValueNode SignatureType
		{
			get
			{
				return this._signatureType;
			}
			protected set
			{
				this._signatureType = value;
			}
		}

		public virtual BooleanValueNode OverrideFile
		{
			get
			{
				return this._overrideFile;
			}
			protected set
			{
				this._overrideFile = value;
			}
		}

		public virtual BooleanValueNode SignedFile
		{
			get
			{
				return this._signedFile;
			}
			protected set
			{
				this._signedFile = value;
			}
		}

		public virtual StringValueNode NewFileName
		{
			get
			{
				return this._newFileName;
			}
			protected set
			{
				this._newFileName = value;
			}
		}

		public virtual StringValueNode MasterFileName
		{
			get
			{
				return this._masterFileName;
			}
			protected set
			{
				this._masterFileName = value;
			}
		}

		public virtual FileExtensionModelValueNodeCollectionValueNode BlackList
		{
			get
			{
				return this._blackList;
			}
			protected set
			{
				this._blackList = value;
			}
		}

		public virtual FileExtensionModelValueNodeCollectionValueNode WhiteList
		{
			get
			{
				return this._whiteList;
			}
			protected set
			{
				this._whiteList = value;
			}
		}

		public virtual StringValueNode WhiteListIds
		{
			get
			{
				return this._whiteListIds;
			}
			protected set
			{
				this._whiteListIds = value;
			}
		}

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

		public virtual BooleanValueNode SaveToCompanyDocs
		{
			get
			{
				return this._saveToCompanyDocs;
			}
			protected set
			{
				this._saveToCompanyDocs = value;
			}
		}

		public virtual BooleanValueNode SaveToCompanyDocsCheckBox
		{
			get
			{
				return this._saveToCompanyDocsCheckBox;
			}
			protected set
			{
				this._saveToCompanyDocsCheckBox = value;
			}
		}

		public virtual BooleanValueNode SaveToCompanyDocsCheckBoxDisable
		{
			get
			{
				return this._saveToCompanyDocsCheckBoxDisable;
			}
			protected set
			{
				this._saveToCompanyDocsCheckBoxDisable = value;
			}
		}

		public virtual StringValueNode FileTypesToFilter
		{
			get
			{
				return this._fileTypesToFilter;
			}
			protected set
			{
				this._fileTypesToFilter = value;
			}
		}

		public virtual BooleanValueNode HideXML
		{
			get
			{
				return this._hideXML;
			}
			protected set
			{
				this._hideXML = value;
			}
		}

		public virtual BooleanValueNode IsAsync
		{
			get
			{
				return this._isAsync;
			}
			protected set
			{
				this._isAsync = value;
			}
		}

		public virtual StringValueNodeCollection CustomOwnerCodes
		{
			get
			{
				return this._customOwnerCodes;
			}
			protected set
			{
				this._customOwnerCodes = value;
			}
		}

		public virtual StringValueNodeCollection CustomOwnerTypes
		{
			get
			{
				return this._customOwnerTypes;
			}
			protected set
			{
				this._customOwnerTypes = value;
			}
		}

		public virtual BooleanValueNode CallbackUseOpenerWindowProxy
		{
			get
			{
				return this._callbackUseOpenerWindowProxy;
			}
			protected set
			{
				this._callbackUseOpenerWindowProxy = value;
			}
		}

		public virtual StringValueNode FileUploading
		{
			get
			{
				return this._fileUploading;
			}
			protected set
			{
				this._fileUploading = value;
			}
		}

		public virtual StringValueNode FileId
		{
			get
			{
				return this._fileId;
			}
			protected set
			{
				this._fileId = value;
			}
		}

		public virtual StringValueNode OriginalPerspective
		{
			get
			{
				return this._originalPerspective;
			}
			protected set
			{
				this._originalPerspective = value;
			}
		}

		public virtual BooleanValueNode ClientHasOldIE
		{
			get
			{
				return this._clientHasOldIE;
			}
			protected set
			{
				this._clientHasOldIE = value;
			}
		}

		public virtual BooleanValueNode StayHere
		{
			get
			{
				return this._stayHere;
			}
			protected set
			{
				this._stayHere = value;
			}
		}

		public virtual BooleanValueNode DisableAlternateUpload
		{
			get
			{
				return this._disableAlternateUpload;
			}
			protected set
			{
				this._disableAlternateUpload = value;
			}
		}

		public virtual BooleanValueNode FromJava
		{
			get
			{
				return this._fromJava;
			}
			protected set
			{
				this._fromJava = value;
			}
		}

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

		public virtual DocClassificationEntryModelValueNodeCollectionValueNode FilteredDocClassificationEntries
		{
			get
			{
				return this._filteredDocClassificationEntries;
			}
			protected set
			{
				this._filteredDocClassificationEntries = value;
			}
		}

		public virtual FileExtensionModelValueNodeCollectionValueNode AllowedList
		{
			get
			{
				return this._allowedList;
			}
			protected set
			{
				this._allowedList = value;
			}
		}

		/// <summary>
		/// Adds every field node to the base model's own dirty state. A change to any single value
		/// marks the whole model as dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The || chain stops at the first dirty operand. Example: if only StorageType is
				// dirty, base, Documents, DocumentsToProcess and StorageType are read, and true is
				// returned before the rest. A new node field must be added here too, or its
				// changes go unreported.
				return base.IsDirty
				|| this._documents.IsDirty
				|| this._documentsToProcess.IsDirty
				|| this._storageType.IsDirty
				|| this._signatureType.IsDirty
				|| this._overrideFile.IsDirty
				|| this._signedFile.IsDirty
				|| this._newFileName.IsDirty
				|| this._masterFileName.IsDirty
				|| this._blackList.IsDirty
				|| this._whiteList.IsDirty
				|| this._whiteListIds.IsDirty
				|| this._processCodeBuyer.IsDirty
				|| this._processCodeSupplier.IsDirty
				|| this._saveToCompanyDocs.IsDirty
				|| this._saveToCompanyDocsCheckBox.IsDirty
				|| this._saveToCompanyDocsCheckBoxDisable.IsDirty
				|| this._fileTypesToFilter.IsDirty
				|| this._hideXML.IsDirty
				|| this._isAsync.IsDirty
				|| this._customOwnerCodes.IsDirty
				|| this._customOwnerTypes.IsDirty
				|| this._callbackUseOpenerWindowProxy.IsDirty
				|| this._fileUploading.IsDirty
				|| this._fileId.IsDirty
				|| this._originalPerspective.IsDirty
				|| this._clientHasOldIE.IsDirty
				|| this._stayHere.IsDirty
				|| this._disableAlternateUpload.IsDirty
				|| this._fromJava.IsDirty
				|| this._checkTimestampBalance.IsDirty
				|| this._parentUniqueIdentifier.IsDirty
				|| this._market.IsDirty
				|| this._docClassificationEntries.IsDirty
				|| this._filteredDocClassificationEntries.IsDirty
				|| this._allowedList.IsDirty;
			}
		}

#endregion

#region "Constructors"

		/// <summary>
		/// The base constructor runs first. The body then fills in the state: action and
		/// perspective, node identity, the child nodes, and finally the validator.
		/// </summary>
		public DocumentAlternateUploadModelGenerated(DocumentAlternateUploadInitActionEnum? initAction = null, DocumentAlternateUploadPerspectiveEnum? initPerspective = null) : base()
		{
			// Both values are stored as given, even when null. The property getters supply the
			// Index and Default fallbacks later.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;

			// Set up node identifier
			var identifier = new NodeIdentifier();
			// The name is fixed. A subclass instance, such as DocumentAlternateUploadModel, is
			// identified by this same name.
			identifier.Name = "DocumentAlternateUploadModel";
			// The identifier points back to this model as its owner, and it is attached as NodeId
			// before any child node is registered.
			identifier.Owner = this;
			NodeId = identifier;

			// Each field is created through its protected setter and then passed to AddChildNode
			// so it joins the model's tree. A new field needs both steps plus an entry in IsDirty.
			this.Documents = new DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Documents);
			this.DocumentsToProcess = new DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(this.DocumentsToProcess);
			this.StorageType = new StringValueNode();
			this.AddChildNode(this.StorageType);
			this.SignatureType = new StringValueNode();
			this.AddChildNode(this.SignatureType);
			this.OverrideFile = new BooleanValueNode();
			this.AddChildNode(this.OverrideFile);
			this.SignedFile = new BooleanValueNode();
			this.AddChildNode(this.SignedFile);
			this.NewFileName = new StringValueNode();
			this.AddChildNode(this.NewFileName);
			this.MasterFileName = new StringValueNode();
			this.AddChildNode(this.MasterFileName);
			// BlackList, WhiteList and AllowedList are separate, independent collections of
			// file-extension models, each registered as its own child.
			this.BlackList = new FileExtensionModelValueNodeCollectionValueNode();
			this.AddChildNode(this.BlackList);
			this.WhiteList = new FileExtensionModelValueNodeCollectionValueNode();
			this.AddChildNode(this.WhiteList);
			this.WhiteListIds = new StringValueNode();
			this.AddChildNode(this.WhiteListIds);
			this.ProcessCodeBuyer = new StringValueNode();
			this.AddChildNode(this.ProcessCodeBuyer);
			this.ProcessCodeSupplier = new StringValueNode();
			this.AddChildNode(this.ProcessCodeSupplier);
			this.SaveToCompanyDocs = new BooleanValueNode();
			this.AddChildNode(this.SaveToCompanyDocs);
			this.SaveToCompanyDocsCheckBox = new BooleanValueNode();
			this.AddChildNode(this.SaveToCompanyDocsCheckBox);
			this.SaveToCompanyDocsCheckBoxDisable = new BooleanValueNode();
			this.AddChildNode(this.SaveToCompanyDocsCheckBoxDisable);
			this.FileTypesToFilter = new StringValueNode();
			this.AddChildNode(this.FileTypesToFilter);
			this.HideXML = new BooleanValueNode();
			this.AddChildNode(this.HideXML);
			this.IsAsync = new BooleanValueNode();
			this.AddChildNode(this.IsAsync);
			// These two are plain string collections rather than single string nodes. Each still
			// takes part in IsDirty like the other fields.
			this.CustomOwnerCodes = new StringValueNodeCollection();
			this.AddChildNode(this.CustomOwnerCodes);
			this.CustomOwnerTypes = new StringValueNodeCollection();
			this.AddChildNode(this.CustomOwnerTypes);
			this.CallbackUseOpenerWindowProxy = new BooleanValueNode();
			this.AddChildNode(this.CallbackUseOpenerWindowProxy);
			this.FileUploading = new StringValueNode();
			this.AddChildNode(this.FileUploading);
			this.FileId = new StringValueNode();
			this.AddChildNode(this.FileId);
			this.OriginalPerspective = new StringValueNode();
			this.AddChildNode(this.OriginalPerspective);
			this.ClientHasOldIE = new BooleanValueNode();
			this.AddChildNode(this.ClientHasOldIE);
			this.StayHere = new BooleanValueNode();
			this.AddChildNode(this.StayHere);
			this.DisableAlternateUpload = new BooleanValueNode();
			this.AddChildNode(this.DisableAlternateUpload);
			this.FromJava = new BooleanValueNode();
			this.AddChildNode(this.FromJava);
			this.CheckTimestampBalance = new BooleanValueNode();
			this.AddChildNode(this.CheckTimestampBalance);
			this.ParentUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.ParentUniqueIdentifier);
			this.Market = new StringValueNode();
			this.AddChildNode(this.Market);
			// The full and filtered classification collections start as two distinct, separately
			// registered nodes. Nothing here links their contents.
			this.DocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();
			this.AddChildNode(this.DocClassificationEntries);
			this.FilteredDocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();
			this.AddChildNode(this.FilteredDocClassificationEntries);
			this.AllowedList = new FileExtensionModelValueNodeCollectionValueNode();
			this.AddChildNode(this.AllowedList);

			// The validator is attached last, after every child node exists. It replaces whatever
			// validator the base constructor may have set.
			base.Validator = new DocumentAlternateUploadModelValidator();
		}
		#endregion
    }

    [Serializable]
    public abstract partial class DocumentAlternateUploadModelValidatorGenerated : NodeValidator<DocumentAlternateUploadModel>
    {
        /// <summary>
        /// Accepts every node. It returns true without reading any field of the model.
        /// </summary>
        protected override bool OnValidate(DocumentAlternateUploadModel node)
        {
            var valid = true;
            return valid;
        }
    }

	[Serializable]
	public abstract partial class DocumentAlternateUploadModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<DocumentAlternateUploadModel>
	{
		/// <summary>
		/// The parameterless form leaves the wrapped model to the base class. The second form
		/// passes the given model to the base value-node constructor unchanged.
		/// </summary>
		public DocumentAlternateUploadModelValueNodeGenerated() : base() { }
		public DocumentAlternateUploadModelValueNodeGenerated(DocumentAlternateUploadModel value) : base(value) { }
	}

	[Serializable]
	public abstract partial class DocumentAlternateUploadModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentAlternateUploadModel>
	{
	}

	[Serializable]
	public abstract partial class DocumentAlternateUploadModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<DocumentAlternateUploadModelValueNode, DocumentAlternateUploadModel>
	{
	}
}
