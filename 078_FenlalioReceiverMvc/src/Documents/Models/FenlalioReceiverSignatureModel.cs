/*
 * Holds one signature file of a received document as a tree of value nodes, one node per field:
 * the signature's name, file and description, who signed it, its hashes, validation state,
 * storage, the OCSP address and request, and the business certificate. The constructor creates and
 * registers every node. IsDirty then combines the base state with each node's own flag. Clone
 * copies the values into a fresh instance, optionally as a new entity. The collection class holds
 * a document's signatures as entries of the base collection type.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	#region FenlalioReceiverSignatureModel

	/// <summary>
	/// A signature file of a received document. Each field of FenlalioReceiverSignatureDataContract
	/// is a value node registered as a child, so dirty tracking works per field.
	/// </summary>
	[System.Serializable]
	public class FenlalioReceiverSignatureModel : MVCEntityModelBase
	{
		/// <summary>
		/// IsDirty reads every backing field directly, so each must hold a node. The constructor
		/// creates them all, and a subclass that replaces one through its protected setter must not
		/// set it to null.
		/// </summary>
		private StringValueNode _name;

		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		private StringValueNode _fileId;

		public virtual StringValueNode FileId
		{
			get { return _fileId; }
			protected set { _fileId = value; }
		}

		private StringValueNode _description;

		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		private StringValueNode _signedBy;

		public virtual StringValueNode SignedBy
		{
			get { return _signedBy; }
			protected set { _signedBy = value; }
		}

		private StringValueNode _hash;

		public virtual StringValueNode Hash
		{
			get { return _hash; }
			protected set { _hash = value; }
		}

		private StringValueNode _hashSha1;

		public virtual StringValueNode HashSha1
		{
			get { return _hashSha1; }
			protected set { _hashSha1 = value; }
		}

		private StringValueNode _hashSha2;

		public virtual StringValueNode HashSha2
		{
			get { return _hashSha2; }
			protected set { _hashSha2 = value; }
		}

		private SHA2TypeValueNode _sHA2Type;

		public virtual SHA2TypeValueNode SHA2Type
		{
			get { return _sHA2Type; }
			protected set { _sHA2Type = value; }
		}

		private BooleanValueNode _hasEmbeddedSignature;

		public virtual BooleanValueNode HasEmbeddedSignature
		{
			get { return _hasEmbeddedSignature; }
			protected set { _hasEmbeddedSignature = value; }
		}

		private BooleanValueNode _isTimeStamp;

		public virtual BooleanValueNode IsTimeStamp
		{
			get { return _isTimeStamp; }
			protected set { _isTimeStamp = value; }
		}

		private BooleanValueNode _isFileValid;

		public virtual BooleanValueNode IsFileValid
		{
			get { return _isFileValid; }
			protected set { _isFileValid = value; }
		}

		private DateTimeValueNode _lastValidation;

		public virtual DateTimeValueNode LastValidation
		{
			get { return _lastValidation; }
			protected set { _lastValidation = value; }
		}

		private StringValueNode _validationError;

		public virtual StringValueNode ValidationError
		{
			get { return _validationError; }
			protected set { _validationError = value; }
		}

		private StringValueNode _storage;

		public virtual StringValueNode Storage
		{
			get { return _storage; }
			protected set { _storage = value; }
		}

		private StringValueNode _oCSPAddress;

		public virtual StringValueNode OCSPAddress
		{
			get { return _oCSPAddress; }
			protected set { _oCSPAddress = value; }
		}

		private BinaryValueNode _oCSPRequest;

		public virtual BinaryValueNode OCSPRequest
		{
			get { return _oCSPRequest; }
			protected set { _oCSPRequest = value; }
		}

		/// <summary>
		/// Unlike the other fields, this node holds a nested model rather than a plain value, which
		/// is why Clone treats it differently.
		/// </summary>
		private BusinessCertificateReceiverModelValueNode _businessCertificate;

		public virtual BusinessCertificateReceiverModelValueNode BusinessCertificate
		{
			get { return _businessCertificate; }
			protected set { _businessCertificate = value; }
		}

		/// <summary>
		/// True if the base or any field node has unsaved changes.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The checks stop at the first dirty node. A field added to this class must also
				// be added here, or edits to it will not make the model dirty.
				return base.IsDirty
				    || _name.IsDirty
				    || _fileId.IsDirty
				    || _description.IsDirty
				    || _signedBy.IsDirty
				    || _hash.IsDirty
				    || _hashSha1.IsDirty
				    || _hashSha2.IsDirty
				    || _sHA2Type.IsDirty
				    || _hasEmbeddedSignature.IsDirty
				    || _isTimeStamp.IsDirty
				    || _isFileValid.IsDirty
				    || _lastValidation.IsDirty
				    || _validationError.IsDirty
				    || _storage.IsDirty
				    || _oCSPAddress.IsDirty
				    || _oCSPRequest.IsDirty
				    || _businessCertificate.IsDirty;
			}
		}

		public FenlalioReceiverSignatureModel() : base()
		{
			// Each node is created and then registered with AddChildNode, in declaration order. A
			// new field needs both steps here, as well as a line in IsDirty and one in Clone.
			Name = new StringValueNode();
			this.AddChildNode(Name);
			FileId = new StringValueNode();
			this.AddChildNode(FileId);
			Description = new StringValueNode();
			this.AddChildNode(Description);
			SignedBy = new StringValueNode();
			this.AddChildNode(SignedBy);
			Hash = new StringValueNode();
			this.AddChildNode(Hash);
			HashSha1 = new StringValueNode();
			this.AddChildNode(HashSha1);
			HashSha2 = new StringValueNode();
			this.AddChildNode(HashSha2);
			SHA2Type = new SHA2TypeValueNode();
			this.AddChildNode(SHA2Type);
			HasEmbeddedSignature = new BooleanValueNode();
			this.AddChildNode(HasEmbeddedSignature);
			IsTimeStamp = new BooleanValueNode();
			this.AddChildNode(IsTimeStamp);
			IsFileValid = new BooleanValueNode();
			this.AddChildNode(IsFileValid);
			LastValidation = new DateTimeValueNode();
			this.AddChildNode(LastValidation);
			ValidationError = new StringValueNode();
			this.AddChildNode(ValidationError);
			Storage = new StringValueNode();
			this.AddChildNode(Storage);
			OCSPAddress = new StringValueNode();
			this.AddChildNode(OCSPAddress);
			OCSPRequest = new BinaryValueNode();
			this.AddChildNode(OCSPRequest);
			BusinessCertificate = new BusinessCertificateReceiverModelValueNode();
			this.AddChildNode(BusinessCertificate);
		}

		public override object Clone()
		{
			// The parameterless clone keeps the source Id and does not mark the copy new, so the
			// copy still refers to the same stored signature.
			return Clone(false);
		}

		/// <summary>
		/// Copies the field values into a new model; with markAsNew the copy and its certificate
		/// are marked new with a fresh random Id.
		/// </summary>
		public virtual FenlalioReceiverSignatureModel Clone(bool markAsNew)
		{
			// The constructor has already created and registered fresh nodes for the copy, so the
			// lines below assign only values and never node instances.
			var _copy = new FenlalioReceiverSignatureModel();
			_copy.Name.Value = this.Name.Value;
			_copy.FileId.Value = this.FileId.Value;
			_copy.Description.Value = this.Description.Value;
			_copy.SignedBy.Value = this.SignedBy.Value;
			_copy.Hash.Value = this.Hash.Value;
			_copy.HashSha1.Value = this.HashSha1.Value;
			_copy.HashSha2.Value = this.HashSha2.Value;
			_copy.SHA2Type.Value = this.SHA2Type.Value;
			_copy.HasEmbeddedSignature.Value = this.HasEmbeddedSignature.Value;
			_copy.IsTimeStamp.Value = this.IsTimeStamp.Value;
			_copy.IsFileValid.Value = this.IsFileValid.Value;
			_copy.LastValidation.Value = this.LastValidation.Value;
			_copy.ValidationError.Value = this.ValidationError.Value;
			_copy.Storage.Value = this.Storage.Value;
			_copy.OCSPAddress.Value = this.OCSPAddress.Value;
			_copy.OCSPRequest.Value = this.OCSPRequest.Value;
			// The certificate is cloned through its own Clone with the same markAsNew flag. When
			// the source node has no value, the copy gets null instead.
			_copy.BusinessCertificate.Value = this.BusinessCertificate.HasValue ? this.BusinessCertificate.Value.Clone(markAsNew) : null;
			// The Id is copied first so that Clone(false) keeps the identity. With markAsNew it is
			// replaced just below.
			_copy.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				// For example, Clone(true) returns a copy that is marked new, carries a random Id
				// in place of the source one, and has a certificate cloned with markAsNew set.
				_copy.MarkNew();
				_copy.Id = GenerateRandomId();
			}
			return _copy;
		}
	}

	#endregion

	#region FenlalioReceiverSignatureModelValueNodeCollectionValueNode

	/// <summary>
	/// The signatures of a document; removed persisted signatures are kept in RemovedIds.
	/// </summary>
	[System.Serializable]
	public class FenlalioReceiverSignatureModelValueNodeCollectionValueNode : MVCEntityModelValueNodeCollectionBase<FenlalioReceiverSignatureModelValueNode, FenlalioReceiverSignatureModel>
	{
		/// <summary>
		/// Only the base constructor runs. All collection behaviour comes from
		/// MVCEntityModelValueNodeCollectionBase, typed here to
		/// FenlalioReceiverSignatureModelValueNode items over FenlalioReceiverSignatureModel.
		/// </summary>
		public FenlalioReceiverSignatureModelValueNodeCollectionValueNode() : base() { }
	}

	#endregion
}
