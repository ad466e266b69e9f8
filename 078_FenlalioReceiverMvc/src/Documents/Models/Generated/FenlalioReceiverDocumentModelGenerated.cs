/*
 * Defines the abstract base of the receiver document model, which holds sixteen value nodes:
 * strings, an Int64, booleans, a DateTime, a nested file node and a signature collection. The
 * constructor creates each node and registers it as a child before assigning the validator.
 * IsDirty combines the base flag with every node's flag. Clone builds a concrete model, copies the
 * scalar values, and deep-clones the file and the signatures. The same file also holds the
 * validator, value-node, collection and collection-value-node bases for the model.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
	#region Model

	[System.Serializable]
	public abstract class FenlalioReceiverDocumentModelGenerated : MVCEntityModelBase
	{
		#region FileId

		/// <summary>
		/// Backing fields are set only through the protected setters; IsDirty and Clone dereference
		/// them directly, so each must stay non-null after construction.
		/// </summary>
		private StringValueNode _fileId;

		/// <summary>
		/// FileId
		/// </summary>
		public virtual StringValueNode FileId
		{
			get { return _fileId; }
			protected set { _fileId = value; }
		}

		#endregion

		#region Name

		private StringValueNode _name;

		/// <summary>
		/// Name
		/// </summary>
		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		#endregion

		#region Description

		private StringValueNode _description;

		/// <summary>
		/// Description
		/// </summary>
		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		#endregion

		#region Type

		private StringValueNode _type;

		/// <summary>
		/// Type
		/// </summary>
		public virtual StringValueNode Type
		{
			get { return _type; }
			protected set { _type = value; }
		}

		#endregion

		#region KeyLocation

		private StringValueNode _keyLocation;

		/// <summary>
		/// KeyLocation
		/// </summary>
		public virtual StringValueNode KeyLocation
		{
			get { return _keyLocation; }
			protected set { _keyLocation = value; }
		}

		#endregion

		#region Size

		private Int64ValueNode _size;

		/// <summary>
		/// Size
		/// </summary>
		public virtual Int64ValueNode Size
		{
			get { return _size; }
			protected set { _size = value; }
		}

		#endregion

		#region IsSigned

		private BooleanValueNode _isSigned;

		/// <summary>
		/// IsSigned
		/// </summary>
		public virtual BooleanValueNode IsSigned
		{
			get { return _isSigned; }
			protected set { _isSigned = value; }
		}

		#endregion

		#region IsEncrypted

		private BooleanValueNode _isEncrypted;

		/// <summary>
		/// IsEncrypted
		/// </summary>
		public virtual BooleanValueNode IsEncrypted
		{
			get { return _isEncrypted; }
			protected set { _isEncrypted = value; }
		}

		#endregion

		#region IsQuestionnaire

		private BooleanValueNode _isQuestionnaire;

		/// <summary>
		/// IsQuestionnaire
		/// </summary>
		public virtual BooleanValueNode IsQuestionnaire
		{
			get { return _isQuestionnaire; }
			protected set { _isQuestionnaire = value; }
		}

		#endregion

		#region IsCompressed

		private BooleanValueNode _isCompressed;

		/// <summary>
		/// IsCompressed
		/// </summary>
		public virtual BooleanValueNode IsCompressed
		{
			get { return _isCompressed; }
			protected set { _isCompressed = value; }
		}

		#endregion

		#region UploadedDateTime

		private DateTimeValueNode _uploadedDateTime;

		/// <summary>
		/// UploadedDateTime
		/// </summary>
		public virtual DateTimeValueNode UploadedDateTime
		{
			get { return _uploadedDateTime; }
			protected set { _uploadedDateTime = value; }
		}

		#endregion

		#region Country

		private StringValueNode _country;

		/// <summary>
		/// Country
		/// </summary>
		public virtual StringValueNode Country
		{
			get { return _country; }
			protected set { _country = value; }
		}

		#endregion

		#region CompanyCode

		private StringValueNode _companyCode;

		/// <summary>
		/// CompanyCode
		/// </summary>
		public virtual StringValueNode CompanyCode
		{
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}

		#endregion

		#region Username

		private StringValueNode _username;

		/// <summary>
		/// Username
		/// </summary>
		public virtual StringValueNode Username
		{
			get { return _username; }
			protected set { _username = value; }
		}

		#endregion

		#region File

		/// <summary>
		/// Holds a nested model node; Clone copies it by calling that model's own Clone rather than
		/// sharing the instance.
		/// </summary>
		private FileReceiverModelValueNode _file;

		/// <summary>
		/// File
		/// </summary>
		public virtual FileReceiverModelValueNode File
		{
			get { return _file; }
			protected set { _file = value; }
		}

		#endregion

		#region Signatures

		/// <summary>
		/// Holds the signatures as a collection of value nodes, each wrapping one signature model.
		/// </summary>
		private FenlalioReceiverSignatureModelValueNodeCollectionValueNode _signatures;

		/// <summary>
		/// Signatures
		/// </summary>
		public virtual FenlalioReceiverSignatureModelValueNodeCollectionValueNode Signatures
		{
			get { return _signatures; }
			protected set { _signatures = value; }
		}

		#endregion

		public override bool IsDirty
		{
			get
			{
				// Short-circuits on the first dirty node, for example when the base is clean and
				// only Country changed, the result is true after Country is checked and later
				// nodes are not read.
				return base.IsDirty
				    || _fileId.IsDirty
				    || _name.IsDirty
				    || _description.IsDirty
				    || _type.IsDirty
				    || _keyLocation.IsDirty
				    || _size.IsDirty
				    || _isSigned.IsDirty
				    || _isEncrypted.IsDirty
				    || _isQuestionnaire.IsDirty
				    || _isCompressed.IsDirty
				    || _uploadedDateTime.IsDirty
				    || _country.IsDirty
				    || _companyCode.IsDirty
				    || _username.IsDirty
				    || _file.IsDirty
				    || _signatures.IsDirty;
			}
		}

		/// <summary>
		/// Each node is assigned and then passed to AddChildNode, so it becomes part of the tree
		/// that the base class walks; the validator is assigned last.
		/// </summary>
		public FenlalioReceiverDocumentModelGenerated() : base()
		{
			FileId = new StringValueNode();
			this.AddChildNode(FileId);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			Description = new StringValueNode();
			this.AddChildNode(Description);
			Type = new StringValueNode();
			this.AddChildNode(Type);
			KeyLocation = new StringValueNode();
			this.AddChildNode(KeyLocation);
			Size = new Int64ValueNode();
			this.AddChildNode(Size);
			IsSigned = new BooleanValueNode();
			this.AddChildNode(IsSigned);
			IsEncrypted = new BooleanValueNode();
			this.AddChildNode(IsEncrypted);
			IsQuestionnaire = new BooleanValueNode();
			this.AddChildNode(IsQuestionnaire);
			IsCompressed = new BooleanValueNode();
			this.AddChildNode(IsCompressed);
			UploadedDateTime = new DateTimeValueNode();
			this.AddChildNode(UploadedDateTime);
			Country = new StringValueNode();
			this.AddChildNode(Country);
			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			Username = new StringValueNode();
			this.AddChildNode(Username);
			File = new FileReceiverModelValueNode();
			this.AddChildNode(File);
			Signatures = new FenlalioReceiverSignatureModelValueNodeCollectionValueNode();
			this.AddChildNode(Signatures);
			// Uses the concrete validator subclass, so validation of this model runs
			// FenlalioReceiverDocumentModelValidator's OnValidate.
			this.Validator = new FenlalioReceiverDocumentModelValidator();
		}

		#region Clone

		/// <summary>
		/// Passes false, so the copy keeps the source Id and is not marked new.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Starts from a fresh concrete model whose constructor already supplies every field node,
		/// then fills in values; markAsNew is passed down to the nested clones.
		/// </summary>
		public virtual FenlalioReceiverDocumentModel Clone(bool markAsNew)
		{
			var _copy = new FenlalioReceiverDocumentModel();
			// Only the Value of each node is copied; the node objects themselves stay the copy's
			// own, so dirty state is not carried over.
			_copy.FileId.Value = this.FileId.Value;
			_copy.Name.Value = this.Name.Value;
			_copy.Description.Value = this.Description.Value;
			_copy.Type.Value = this.Type.Value;
			_copy.KeyLocation.Value = this.KeyLocation.Value;
			_copy.Size.Value = this.Size.Value;
			_copy.IsSigned.Value = this.IsSigned.Value;
			_copy.IsEncrypted.Value = this.IsEncrypted.Value;
			_copy.IsQuestionnaire.Value = this.IsQuestionnaire.Value;
			_copy.IsCompressed.Value = this.IsCompressed.Value;
			_copy.UploadedDateTime.Value = this.UploadedDateTime.Value;
			_copy.Country.Value = this.Country.Value;
			_copy.CompanyCode.Value = this.CompanyCode.Value;
			_copy.Username.Value = this.Username.Value;
			// Recursively clones the file model with the same markAsNew flag; when File has no
			// value, the copy's File value is set to null.
			_copy.File.Value = this.File.HasValue ? this.File.Value.Clone(markAsNew) : null;
			// Copies only when the collection has a value and at least one child; an empty or
			// valueless source leaves the copy's Signatures as its constructor created it.
			if (this.Signatures.HasValue && this.Signatures.Value.ChildNodesCount > 0)
			{
				_copy.Signatures.Value = new NodeBase<FenlalioReceiverSignatureModelValueNode>();
				foreach (var item in this.Signatures.Value)
				{
					// Each signature is cloned and wrapped in a new value node, so the copy and
					// the source share no signature objects.
					_copy.Signatures.Value.AddChildNode(new FenlalioReceiverSignatureModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			// Id is copied first and then replaced in the markAsNew branch, so Clone(false) gives
			// an equal Id and Clone(true) gives a new one.
			_copy.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				// Marks the copy new and gives it a random Id, so saving it does not collide with
				// the source record.
				_copy.MarkNew();
				_copy.Id = GenerateRandomId();
			}
			return _copy;
		}

		#endregion
	}

	#endregion

	#region Validator

	[System.Serializable]
	public abstract class FenlalioReceiverDocumentModelValidatorGenerated : NodeValidator<FenlalioReceiverDocumentModel>
	{
		protected FenlalioReceiverDocumentModelValidatorGenerated() : base() { }

		/// <summary>
		/// Checks no field and always returns true.
		/// </summary>
		protected override bool OnValidate(FenlalioReceiverDocumentModel node)
		{
			var returning = true;

			return returning;
		}
	}

	#endregion

	#region ValueNode

	/// <summary>
	/// Wraps a single model so it can be stored as a value inside another tree.
	/// </summary>
	[System.Serializable]
	public abstract class FenlalioReceiverDocumentModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioReceiverDocumentModel>
	{
		public FenlalioReceiverDocumentModelValueNodeGenerated() : base() { }

		public FenlalioReceiverDocumentModelValueNodeGenerated(FenlalioReceiverDocumentModel value) : base(value) { }
	}

	#endregion

	#region Collection

	/// <summary>
	/// Collection whose children are the models themselves.
	/// </summary>
	[System.Serializable]
	public abstract class FenlalioReceiverDocumentModelCollectionGenerated : NodeBase<FenlalioReceiverDocumentModel>
	{
		protected FenlalioReceiverDocumentModelCollectionGenerated() : base() { }
	}

	#endregion

	#region CollectionValueNode

	/// <summary>
	/// Collection whose children are value nodes, each wrapping one model.
	/// </summary>
	[System.Serializable]
	public abstract class FenlalioReceiverDocumentModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FenlalioReceiverDocumentModelValueNode, FenlalioReceiverDocumentModel>
	{
		protected FenlalioReceiverDocumentModelValueNodeCollectionValueNodeGenerated() : base() { }
	}

	#endregion
}
