/*
 * Generated base for the single-document adding model, plus its validator, value-node and
 * collection bases. The model holds a nullable init action and perspective and seventeen child
 * nodes: owner and search filters, editor and image-only flags, signature and storage type
 * strings, a company-docs flag, custom owner codes and types, the result collection, paging
 * numbers, and the selected document's id, name, description and file id. Its constructor stores
 * the init values, names the node, builds and registers every child with AddChildNode, then
 * attaches the validator. IsDirty reports a change if the base or any of these children is dirty,
 * and the generated validator accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable]
	public abstract class AddSingleDocumentModelGenerated : MVCInstanceModelBase
	{		
		#region Member variables

		/// <summary>
		/// Null until set by the constructor argument or the setter; InitAction fills it with Index
		/// on first read.
		/// </summary>
		private AddSingleDocumentInitActionEnum? _initAction;

		private StringValueNode _ownerCode;

		private StringValueNode _searchCriteria;

		private BooleanValueNode _tinyMCEMode;

		private BooleanValueNode _onlyImages;

		private StringValueNode _signatureType;

		private StringValueNode _storageType;

		private BooleanValueNode _saveToCompanyDocs;

		private StringValueNode _customOwnerCodes;

		private StringValueNode _customOwnerTypes;

		private DocumentSearchByExtQueryResultSetModelValueNodeCollectionValueNode _documentsToAdd;

		private Int32ValueNode _pageNumber;

		private Int32ValueNode _startIndex;

		private Int32ValueNode _endIndex;

		private Int64ValueNode _documentSelectedId;

		private StringValueNode _documentSelectedName;

		private StringValueNode _documentSelectedDescription;

		private StringValueNode _documentFileId;
		#endregion

		#region Properties

		/// <summary>
		/// Defaulting writes back to the field, so after one read the model holds Index as an
		/// explicit value.
		/// </summary>
		public AddSingleDocumentInitActionEnum InitAction
		{
			get
			{
				if(_initAction == null)
				{
					_initAction = AddSingleDocumentInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private AddSingleDocumentPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Returns Default for a null perspective without storing it, so the field stays null until
		/// assigned.
		/// </summary>
		public AddSingleDocumentPerspectiveEnum CurrentPerspective
		{
			get
			{
				if(_enumCurrentPerspective == null)
				{
					return AddSingleDocumentPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		public virtual StringValueNode OwnerCode
		{
			get
			{
				return _ownerCode;
			}

			// Replacing a child through a protected setter leaves the new node outside
			// AddChildNode registration, while IsDirty will read the new field.
			protected set
			{
				_ownerCode = value;
			}
		}
		
		public virtual StringValueNode SearchCriteria
		{
			get
			{
				return _searchCriteria;
			}

			protected set
			{
				_searchCriteria = value;
			}
		}
		
		public virtual BooleanValueNode TinyMCEMode
		{
			get
			{
				return _tinyMCEMode;
			}

			protected set
			{
				_tinyMCEMode = value;
			}
		}
		
		public virtual BooleanValueNode OnlyImages
		{
			get
			{
				return _onlyImages;
			}

			protected set
			{
				_onlyImages = value;
			}
		}
		
		public virtual StringValueNode SignatureType
		{
			get
			{
				return _signatureType;
			}

			protected set
			{
				_signatureType = value;
			}
		}
		
		public virtual StringValueNode StorageType
		{
			get
			{
				return _storageType;
			}

			protected set
			{
				_storageType = value;
			}
		}
		
		public virtual BooleanValueNode SaveToCompanyDocs
		{
			get
			{
				return _saveToCompanyDocs;
			}

			protected set
			{
				_saveToCompanyDocs = value;
			}
		}
		
		public virtual StringValueNode CustomOwnerCodes
		{
			get
			{
				return _customOwnerCodes;
			}

			protected set
			{
				_customOwnerCodes = value;
			}
		}
		
		public virtual StringValueNode CustomOwnerTypes
		{
			get
			{
				return _customOwnerTypes;
			}

			protected set
			{
				_customOwnerTypes = value;
			}
		}
		
		/// <summary>
		/// Collection of DocumentSearchByExtQueryResultSetModel value nodes; like every child it
		/// exists from construction, so callers see null here only if a subclass assigns it.
		/// </summary>
		public virtual DocumentSearchByExtQueryResultSetModelValueNodeCollectionValueNode DocumentsToAdd
		{
			get
			{
				return _documentsToAdd;
			}

			protected set
			{
				_documentsToAdd = value;
			}
		}
		
		public virtual Int32ValueNode PageNumber
		{
			get
			{
				return _pageNumber;
			}

			protected set
			{
				_pageNumber = value;
			}
		}
		
		public virtual Int32ValueNode StartIndex
		{
			get
			{
				return _startIndex;
			}

			protected set
			{
				_startIndex = value;
			}
		}
		
		public virtual Int32ValueNode EndIndex
		{
			get
			{
				return _endIndex;
			}

			protected set
			{
				_endIndex = value;
			}
		}
		
		/// <summary>
		/// An Int64 node, whereas DocumentFileId further down is held as a string node.
		/// </summary>
		public virtual Int64ValueNode DocumentSelectedId
		{
			get
			{
				return _documentSelectedId;
			}

			protected set
			{
				_documentSelectedId = value;
			}
		}
		
		public virtual StringValueNode DocumentSelectedName
		{
			get
			{
				return _documentSelectedName;
			}

			protected set
			{
				_documentSelectedName = value;
			}
		}
		
		public virtual StringValueNode DocumentSelectedDescription
		{
			get
			{
				return _documentSelectedDescription;
			}

			protected set
			{
				_documentSelectedDescription = value;
			}
		}
		
		public virtual StringValueNode DocumentFileId
		{
			get
			{
				return _documentFileId;
			}

			protected set
			{
				_documentFileId = value;
			}
		}


		/// <summary>
		/// Checks the base flag first, then the seventeen children in declaration order, stopping
		/// at the first true. Every field is read without a null check, relying on the constructor
		/// having created each one; AttachementsFileId, added in the derived model, is not part of
		/// this list.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _ownerCode.IsDirty || _searchCriteria.IsDirty || _tinyMCEMode.IsDirty || _onlyImages.IsDirty || _signatureType.IsDirty || _storageType.IsDirty || _saveToCompanyDocs.IsDirty || _customOwnerCodes.IsDirty || _customOwnerTypes.IsDirty || _documentsToAdd.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _documentSelectedId.IsDirty || _documentSelectedName.IsDirty || _documentSelectedDescription.IsDirty || _documentFileId.IsDirty;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Both arguments are stored as given, null included; the property getters supply the
		/// defaults.
		/// </summary>
		public AddSingleDocumentModelGenerated(AddSingleDocumentInitActionEnum? initAction, AddSingleDocumentPerspectiveEnum? initPerspective) 
			: base()
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The node is named AddSingleDocumentModel whatever the derived type, with Owner
			// pointing back at this instance.
			this.NodeId = new NodeIdentifier() 
			{Name = "AddSingleDocumentModel",Owner = this};
			//INITIALIZE CHILDREN NODES
							OwnerCode = new StringValueNode();
				// Each child is created and then registered with the model in the order of its
				// field declarations; the validator is attached only after all seventeen exist.
				this.AddChildNode(OwnerCode);
							SearchCriteria = new StringValueNode();
				this.AddChildNode(SearchCriteria);
							TinyMCEMode = new BooleanValueNode();
				this.AddChildNode(TinyMCEMode);
							OnlyImages = new BooleanValueNode();
				this.AddChildNode(OnlyImages);
							SignatureType = new StringValueNode();
				this.AddChildNode(SignatureType);
							StorageType = new StringValueNode();
				this.AddChildNode(StorageType);
							SaveToCompanyDocs = new BooleanValueNode();
				this.AddChildNode(SaveToCompanyDocs);
							CustomOwnerCodes = new StringValueNode();
				this.AddChildNode(CustomOwnerCodes);
							CustomOwnerTypes = new StringValueNode();
				this.AddChildNode(CustomOwnerTypes);
							DocumentsToAdd = new DocumentSearchByExtQueryResultSetModelValueNodeCollectionValueNode();
				this.AddChildNode(DocumentsToAdd);
							PageNumber = new Int32ValueNode();
				this.AddChildNode(PageNumber);
							StartIndex = new Int32ValueNode();
				this.AddChildNode(StartIndex);
							EndIndex = new Int32ValueNode();
				this.AddChildNode(EndIndex);
							DocumentSelectedId = new Int64ValueNode();
				this.AddChildNode(DocumentSelectedId);
							DocumentSelectedName = new StringValueNode();
				this.AddChildNode(DocumentSelectedName);
							DocumentSelectedDescription = new StringValueNode();
				this.AddChildNode(DocumentSelectedDescription);
							DocumentFileId = new StringValueNode();
				this.AddChildNode(DocumentFileId);
			
			
			//INITIALIZE VALIDATOR
			this.Validator = new AddSingleDocumentModelValidator(); 
		}
		#endregion
	}

	[Serializable]
	public abstract class AddSingleDocumentModelValidatorGenerated : NodeValidator<AddSingleDocumentModel>
	{
		/// <summary>
		/// No rules are generated for this model, so the method returns true for any node and
		/// validation cannot fail at this level.
		/// </summary>
		protected override bool OnValidate(AddSingleDocumentModel node)
		{
			bool result = true;

			return result;
		}
		
		protected AddSingleDocumentModelValidatorGenerated()
		{
		}
	}
	
	/// <summary>
	/// Value node that wraps one AddSingleDocumentModel; the constructors pass straight to
	/// MVCModelValueNodeBase.
	/// </summary>
	[Serializable]
	public abstract class AddSingleDocumentModelValueNodeGenerated : MVCModelValueNodeBase<AddSingleDocumentModel>
	{
		#region Constructors
		public AddSingleDocumentModelValueNodeGenerated() : base() {}
		public AddSingleDocumentModelValueNodeGenerated(AddSingleDocumentModel value) : base(value){}
		#endregion
	}	
	
	/// <summary>
	/// Collection base built on NodeBase for the model type, with an empty protected constructor.
	/// </summary>
	[Serializable]
	public abstract class AddSingleDocumentModelCollectionGenerated : NodeBase<AddSingleDocumentModel>
	{
		#region Constructors
		protected AddSingleDocumentModelCollectionGenerated()
		{
		}
		#endregion
	}	
	
	/// <summary>
	/// Collection value node pairing AddSingleDocumentModelValueNode items with
	/// AddSingleDocumentModel values; nothing is added beyond the base.
	/// </summary>
	[Serializable]
	public abstract class AddSingleDocumentModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AddSingleDocumentModelValueNode,AddSingleDocumentModel>
	{
		#region Constructors
		protected AddSingleDocumentModelValueNodeCollectionValueNodeGenerated()
		{
		}
		#endregion
	}	
}
