/*
 * Generated abstract bases for the receipt general-info display model, its validator, a value node
 * that wraps the model, and two collection types. The model holds a nullable init action and a
 * nullable perspective, each with a fallback value, and one value node for each displayed receipt,
 * document, signature and certificate field. The constructor creates those nodes, registers each
 * one with AddChildNode, and attaches the concrete validator, whose generated check accepts any
 * node. IsDirty then reports a change when the base or any of the nodes the constructor registered
 * reports one.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


	/// <summary>
	/// Base for the concrete display model; the concrete class only forwards its two constructor
	/// arguments here.
	/// </summary>
	[System.Serializable]
	public abstract class FenlalioReceiverReceiptGeneralInfoDisplayModelGenerated
		: MVCInstanceModelBase
	{

		#region Enum

		/// <summary>
		/// Null means the caller gave no init action. The InitAction getter fills it in on first
		/// read, so after that this field is never null unless a subclass resets it.
		/// </summary>
		private FenlalioReceiverReceiptGeneralInfoDisplayInitActionEnum? _initAction;
		private FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum? _enumCurrentPerspective = null;
		public FenlalioReceiverReceiptGeneralInfoDisplayInitActionEnum InitAction {
			get {
				// The getter writes back as well as reads. For example, a model built with
				// initAction null returns Index here and stores Index, so every later read takes
				// the fast path.
				if (!_initAction.HasValue) {
				    _initAction = FenlalioReceiverReceiptGeneralInfoDisplayInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set {
				this._initAction = value;
			}
		}
		/// <summary>
		/// Unlike InitAction, a null perspective is not stored. It reads as Default every time, and
		/// the field stays null until the setter assigns a value.
		/// </summary>
		public FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum CurrentPerspective {
			get {
				if(!_enumCurrentPerspective.HasValue)
					return FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum.Default;
				return _enumCurrentPerspective.Value;
			}
			set {
				this._enumCurrentPerspective = value;
			}
		}
		#endregion

		#region ValueNodes

		/// <summary>
		/// The value-node properties have protected setters, so only this hierarchy can swap a
		/// node. Other code reads the node and changes the value it holds, which keeps the instance
		/// registered in the constructor the one that IsDirty checks.
		/// </summary>
		private ValueNodes.StringValueNode _previousPageModelKey;
		public virtual ValueNodes.StringValueNode PreviousPageModelKey {
			get {
				return this._previousPageModelKey;
			}
			protected set {
				this._previousPageModelKey = value;
			}
		}
		private ReceiverReceiptModelValueNode _fenlalioReceiverReceipt;
		public virtual ReceiverReceiptModelValueNode FenlalioReceiverReceipt {
			get {
				return this._fenlalioReceiverReceipt;
			}
			protected set {
				this._fenlalioReceiverReceipt = value;
			}
		}
		private ValueNodes.StringValueNode _authority;
		public virtual ValueNodes.StringValueNode Authority {
			get {
				return this._authority;
			}
			protected set {
				this._authority = value;
			}
		}
		private ValueNodes.StringValueNode _hashData;
		public virtual ValueNodes.StringValueNode HashData {
			get {
				return this._hashData;
			}
			protected set {
				this._hashData = value;
			}
		}
		private ValueNodes.StringValueNode _timeStampResponseField;
		public virtual ValueNodes.StringValueNode TimeStampResponseField {
			get {
				return this._timeStampResponseField;
			}
			protected set {
				this._timeStampResponseField = value;
			}
		}
		private ValueNodes.StringValueNode _documentInformationDescription;
		public virtual ValueNodes.StringValueNode DocumentInformationDescription {
			get {
				return this._documentInformationDescription;
			}
			protected set {
				this._documentInformationDescription = value;
			}
		}
		private ValueNodes.StringValueNode _documentInformationName;
		public virtual ValueNodes.StringValueNode DocumentInformationName {
			get {
				return this._documentInformationName;
			}
			protected set {
				this._documentInformationName = value;
			}
		}
		private ValueNodes.StringValueNode _documentInformationHash;
		public virtual ValueNodes.StringValueNode DocumentInformationHash {
			get {
				return this._documentInformationHash;
			}
			protected set {
				this._documentInformationHash = value;
			}
		}
		private ValueNodes.StringValueNode _signatureInformationType;
		public virtual ValueNodes.StringValueNode SignatureInformationType {
			get {
				return this._signatureInformationType;
			}
			protected set {
				this._signatureInformationType = value;
			}
		}
		private ValueNodes.StringValueNode _signatureInformationDate;
		public virtual ValueNodes.StringValueNode SignatureInformationDate {
			get {
				return this._signatureInformationDate;
			}
			protected set {
				this._signatureInformationDate = value;
			}
		}
		private ValueNodes.StringValueNode _signatureInformationDocumentHash;
		public virtual ValueNodes.StringValueNode SignatureInformationDocumentHash {
			get {
				return this._signatureInformationDocumentHash;
			}
			protected set {
				this._signatureInformationDocumentHash = value;
			}
		}
		private ValueNodes.StringValueNode _signatureInformationValIdation;
		public virtual ValueNodes.StringValueNode SignatureInformationValIdation {
			get {
				return this._signatureInformationValIdation;
			}
			protected set {
				this._signatureInformationValIdation = value;
			}
		}
		private ValueNodes.StringValueNode _signatureInformationDetail;
		public virtual ValueNodes.StringValueNode SignatureInformationDetail {
			get {
				return this._signatureInformationDetail;
			}
			protected set {
				this._signatureInformationDetail = value;
			}
		}
		private ValueNodes.StringValueNode _certificateInformationSerialNumber;
		public virtual ValueNodes.StringValueNode CertificateInformationSerialNumber {
			get {
				return this._certificateInformationSerialNumber;
			}
			protected set {
				this._certificateInformationSerialNumber = value;
			}
		}
		private ValueNodes.StringValueNode _certificateInformationIssuedTo;
		public virtual ValueNodes.StringValueNode CertificateInformationIssuedTo {
			get {
				return this._certificateInformationIssuedTo;
			}
			protected set {
				this._certificateInformationIssuedTo = value;
			}
		}
		private ValueNodes.StringValueNode _certificateInformationIssuer;
		public virtual ValueNodes.StringValueNode CertificateInformationIssuer {
			get {
				return this._certificateInformationIssuer;
			}
			protected set {
				this._certificateInformationIssuer = value;
			}
		}
		/// <summary>
		/// CertificateInformationValIdFrom, ValIdUntil and SignatureInformationValIdation are
		/// separate nodes from the ValidFrom, ValidUntil and Validation nodes below. Each has its
		/// own field and is created, registered and dirty-checked on its own.
		/// </summary>
		private ValueNodes.StringValueNode _certificateInformationValIdFrom;
		public virtual ValueNodes.StringValueNode CertificateInformationValIdFrom {
			get {
				return this._certificateInformationValIdFrom;
			}
			protected set {
				this._certificateInformationValIdFrom = value;
			}
		}
		private ValueNodes.StringValueNode _certificateInformationValIdUntil;
		public virtual ValueNodes.StringValueNode CertificateInformationValIdUntil {
			get {
				return this._certificateInformationValIdUntil;
			}
			protected set {
				this._certificateInformationValIdUntil = value;
			}
		}
		private ValueNodes.StringValueNode _certificateInformationState;
		public virtual ValueNodes.StringValueNode CertificateInformationState {
			get {
				return this._certificateInformationState;
			}
			protected set {
				this._certificateInformationState = value;
			}
		}
		private ValueNodes.StringValueNode _certificateInformationValidFrom;
		public virtual ValueNodes.StringValueNode CertificateInformationValidFrom {
			get {
				return this._certificateInformationValidFrom;
			}
			protected set {
				this._certificateInformationValidFrom = value;
			}
		}
		private ValueNodes.StringValueNode _certificateInformationValidUntil;
		public virtual ValueNodes.StringValueNode CertificateInformationValidUntil {
			get {
				return this._certificateInformationValidUntil;
			}
			protected set {
				this._certificateInformationValidUntil = value;
			}
		}
		private ValueNodes.StringValueNode _signatureInformationValidation;
		public virtual ValueNodes.StringValueNode SignatureInformationValidation {
			get {
				return this._signatureInformationValidation;
			}
			protected set {
				this._signatureInformationValidation = value;
			}
		}
		private ValueNodes.StringValueNode _signatureData;
		public virtual ValueNodes.StringValueNode SignatureData {
			get {
				return this._signatureData;
			}
			protected set {
				this._signatureData = value;
			}
		}
		/// <summary>
		/// This is the only binary node in the model; the other scalar fields are string nodes.
		/// </summary>
		private ValueNodes.BinaryValueNode _certificateData;
		public virtual ValueNodes.BinaryValueNode CertificateData {
			get {
				return this._certificateData;
			}
			protected set {
				this._certificateData = value;
			}
		}
		/// <summary>
		/// A collection node of document models from the Documents.Models namespace. It is
		/// registered and dirty-checked like the scalar nodes.
		/// </summary>
		private Documents.Models.FenlalioReceiverDocumentModelValueNodeCollectionValueNode _documents;
		public virtual Documents.Models.FenlalioReceiverDocumentModelValueNodeCollectionValueNode Documents {
			get {
				return this._documents;
			}
			protected set {
				this._documents = value;
			}
		}
		/// <summary>
		/// The setter is public, but the constructor never creates this node. It stays null until
		/// something assigns it, and IsDirty does not read it, so it never affects dirtiness.
		/// </summary>
		private ValueNodes.StringValueNode _tabsManagerTabId;
		public virtual ValueNodes.StringValueNode TabsManagerTabId {
			get {
				return this._tabsManagerTabId;
			}
			set {
				this._tabsManagerTabId = value;
			}
		}
		/// <summary>
		/// The setter is public and only assigns the field; it does not call AddChildNode for the
		/// new collection. Because IsDirty dereferences this field, assigning null makes IsDirty
		/// throw NullReferenceException.
		/// </summary>
		private ValueNodes.StringValueNodeCollection _tabsManagerAllTabIds;
		public virtual ValueNodes.StringValueNodeCollection TabsManagerAllTabIds {
			get {
				return this._tabsManagerAllTabIds;
			}
			set {
				this._tabsManagerAllTabIds = value;
			}
		}
		#endregion


		/// <summary>
		/// The getter ORs the base flag with the IsDirty of every node the constructor created.
		/// Evaluation short-circuits at the first dirty node. For example, if only HashData is
		/// dirty, the nodes after it are never read. Every field listed here must be non-null, so a
		/// field added to this chain must also be created in the constructor.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
				    || this._previousPageModelKey.IsDirty
				    || this._fenlalioReceiverReceipt.IsDirty
				    || this._authority.IsDirty
				    || this._hashData.IsDirty
				    || this._timeStampResponseField.IsDirty
				    || this._documentInformationDescription.IsDirty
				    || this._documentInformationName.IsDirty
				    || this._documentInformationHash.IsDirty
				    || this._signatureInformationType.IsDirty
				    || this._signatureInformationDate.IsDirty
				    || this._signatureInformationDocumentHash.IsDirty
				    || this._signatureInformationValIdation.IsDirty
				    || this._signatureInformationDetail.IsDirty
				    || this._certificateInformationSerialNumber.IsDirty
				    || this._certificateInformationIssuedTo.IsDirty
				    || this._certificateInformationIssuer.IsDirty
				    || this._certificateInformationValIdFrom.IsDirty
				    || this._certificateInformationValIdUntil.IsDirty
				    || this._certificateInformationState.IsDirty
				    || this._certificateInformationValidFrom.IsDirty
				    || this._certificateInformationValidUntil.IsDirty
				    || this._signatureInformationValidation.IsDirty
				    || this._signatureData.IsDirty
				    || this._certificateData.IsDirty
				    || this._documents.IsDirty
				    || this._tabsManagerAllTabIds.IsDirty;
			}
		}
		#region Constructors

		/// <summary>
		/// Order matters here. The raw nullable arguments are stored first, then NodeId is set,
		/// then each node is created and registered, and the validator is attached last.
		/// </summary>
		public FenlalioReceiverReceiptGeneralInfoDisplayModelGenerated(FenlalioReceiverReceiptGeneralInfoDisplayInitActionEnum? initAction, FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum? initPerspective)
		{ 
			// The arguments are stored as given, including null. The InitAction and
			// CurrentPerspective getters apply the fallbacks later.
			this._initAction = initAction; this._enumCurrentPerspective = initPerspective;
			// The identifier names this model and points back to the instance as its owner, and it
			// is set before any child node is added.
			this.NodeId = new NodeIdentifier()
			{
				Name = "FenlalioReceiverReceiptGeneralInfoDisplayModel",
				Owner = this
			};
			// Each node is assigned through its protected setter and then passed to AddChildNode,
			// so the property, the field read by IsDirty and the registered child are one
			// instance.
			this.PreviousPageModelKey = new ValueNodes.StringValueNode();
			this.AddChildNode(this.PreviousPageModelKey);
			this.FenlalioReceiverReceipt = new ReceiverReceiptModelValueNode();
			this.AddChildNode(this.FenlalioReceiverReceipt);
			this.Authority = new ValueNodes.StringValueNode();
			this.AddChildNode(this.Authority);
			this.HashData = new ValueNodes.StringValueNode();
			this.AddChildNode(this.HashData);
			this.TimeStampResponseField = new ValueNodes.StringValueNode();
			this.AddChildNode(this.TimeStampResponseField);
			this.DocumentInformationDescription = new ValueNodes.StringValueNode();
			this.AddChildNode(this.DocumentInformationDescription);
			this.DocumentInformationName = new ValueNodes.StringValueNode();
			this.AddChildNode(this.DocumentInformationName);
			this.DocumentInformationHash = new ValueNodes.StringValueNode();
			this.AddChildNode(this.DocumentInformationHash);
			this.SignatureInformationType = new ValueNodes.StringValueNode();
			this.AddChildNode(this.SignatureInformationType);
			this.SignatureInformationDate = new ValueNodes.StringValueNode();
			this.AddChildNode(this.SignatureInformationDate);
			this.SignatureInformationDocumentHash = new ValueNodes.StringValueNode();
			this.AddChildNode(this.SignatureInformationDocumentHash);
			this.SignatureInformationValIdation = new ValueNodes.StringValueNode();
			this.AddChildNode(this.SignatureInformationValIdation);
			this.SignatureInformationDetail = new ValueNodes.StringValueNode();
			this.AddChildNode(this.SignatureInformationDetail);
			this.CertificateInformationSerialNumber = new ValueNodes.StringValueNode();
			this.AddChildNode(this.CertificateInformationSerialNumber);
			this.CertificateInformationIssuedTo = new ValueNodes.StringValueNode();
			this.AddChildNode(this.CertificateInformationIssuedTo);
			this.CertificateInformationIssuer = new ValueNodes.StringValueNode();
			this.AddChildNode(this.CertificateInformationIssuer);
			this.CertificateInformationValIdFrom = new ValueNodes.StringValueNode();
			this.AddChildNode(this.CertificateInformationValIdFrom);
			this.CertificateInformationValIdUntil = new ValueNodes.StringValueNode();
			this.AddChildNode(this.CertificateInformationValIdUntil);
			this.CertificateInformationState = new ValueNodes.StringValueNode();
			this.AddChildNode(this.CertificateInformationState);
			this.CertificateInformationValidFrom = new ValueNodes.StringValueNode();
			this.AddChildNode(this.CertificateInformationValidFrom);
			this.CertificateInformationValidUntil = new ValueNodes.StringValueNode();
			this.AddChildNode(this.CertificateInformationValidUntil);
			this.SignatureInformationValidation = new ValueNodes.StringValueNode();
			this.AddChildNode(this.SignatureInformationValidation);
			this.SignatureData = new ValueNodes.StringValueNode();
			this.AddChildNode(this.SignatureData);
			this.CertificateData = new ValueNodes.BinaryValueNode();
			this.AddChildNode(this.CertificateData);
			this.Documents = new Documents.Models.FenlalioReceiverDocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Documents);
			this.TabsManagerAllTabIds = new ValueNodes.StringValueNodeCollection();
			this.AddChildNode(this.TabsManagerAllTabIds);
			// This is the concrete validator subclass declared in the Models namespace, which
			// inherits the always-true OnValidate below.
			this.Validator = new FenlalioReceiverReceiptGeneralInfoDisplayModelValidator();
		}
		#endregion
	}
	/// <summary>
	/// Generated validator base typed to the concrete model; the concrete validator derives from it
	/// without overriding anything.
	/// </summary>
	[System.Serializable]
	public abstract class FenlalioReceiverReceiptGeneralInfoDisplayModelValidatorGenerated
		: NodeValidator<FenlalioReceiverReceiptGeneralInfoDisplayModel>
	{

		/// <summary>
		/// Returns true for any node without reading it, so even a null node passes; model-specific
		/// checks would go in this override.
		/// </summary>
		protected override bool OnValidate(FenlalioReceiverReceiptGeneralInfoDisplayModel node)
		{
			bool retVal = true;
			return retVal;
		}
	}

	/// <summary>
	/// Wraps a display model so it can sit in a node tree as a value; both constructors forward
	/// straight to MVCModelValueNodeBase.
	/// </summary>
	[System.Serializable]
	public abstract class FenlalioReceiverReceiptGeneralInfoDisplayModelValueNodeGenerated
		: MVCModelValueNodeBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
	{
		public FenlalioReceiverReceiptGeneralInfoDisplayModelValueNodeGenerated() : base() { }
		public FenlalioReceiverReceiptGeneralInfoDisplayModelValueNodeGenerated(FenlalioReceiverReceiptGeneralInfoDisplayModel value) : base(value) { }
	}

	/// <summary>
	/// Collection base typed to the display model; it adds no members beyond NodeBase.
	/// </summary>
	[System.Serializable]
	public abstract class FenlalioReceiverReceiptGeneralInfoDisplayModelCollectionGenerated
		: NodeBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
	{
	}

	/// <summary>
	/// Collection of wrapped display models, typed by both the value-node class and the model
	/// class; it adds no members of its own.
	/// </summary>
	[System.Serializable]
	public abstract class FenlalioReceiverReceiptGeneralInfoDisplayModelValueNodeCollectionValueNodeGenerated
		: MVCModelValueNodeCollectionBase<FenlalioReceiverReceiptGeneralInfoDisplayModelValueNode, FenlalioReceiverReceiptGeneralInfoDisplayModel>
	{
	}


}
