/*
 * An abstract view model for the signature-detail page, built as a tree of value nodes. The
 * constructor creates one StringValueNode per text field, a BinaryValueNode for certificate bytes
 * and a document collection node, registers each as a child of the model, and then attaches a
 * SignatureDetailModelValidator. Because the node setters are protected, callers fill the nodes
 * through their Value members and cannot replace them. IsDirty combines the base state with every
 * node's own flag. InitAction and CurrentPerspective hold the optional constructor arguments,
 * falling back to Index and Default.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Signaturedetail.Models.Generated {
    /// <summary>
    /// Marked serializable, so the fields below form the model's serialized state.
    /// </summary>
    [Serializable]
    public abstract class SignatureDetailModelGenerated : MVCInstanceModelBase {
		#region private fields
        /// <summary>
        /// Null means no init action was given; the InitAction getter then stores Index.
        /// </summary>
        private SignatureDetailInitActionEnum? _initAction;
        /// <summary>
        /// Null means no perspective was given; the CurrentPerspective getter reports Default
        /// without storing it.
        /// </summary>
        private SignatureDetailPerspectiveEnum? _enumCurrentPerspective = null;
        private FenlalioReceiverDocumentModelValueNodeCollectionValueNode _documents;
        /// <summary>
        /// Each text field shown on the page has its own node, which the controller fills through
        /// Value.
        /// </summary>
        private StringValueNode _documentInformationDescription;
		private StringValueNode _documentInformationName;
		private StringValueNode _documentInformationHash;
		private StringValueNode _documentInformationHashSha1;
		private StringValueNode _signatureInformationType;
		private StringValueNode _signatureInformationDate;
		private StringValueNode _signatureInformationDocumentHash;
		private StringValueNode _signatureInformationValidation;
		private StringValueNode _signatureInformationDetail;
		private StringValueNode _certificateInformationSerialNumber;
		private StringValueNode _certificateInformationIssuedTo;
		private StringValueNode _certificateInformationIssuer;
		private StringValueNode _certificateInformationValidFrom;
		private StringValueNode _certificateInformationValidUntil;
		private StringValueNode _certificateInformationState;
		/// <summary>
		/// Holds the raw signature XML, kept apart from the HTML-encoded detail text, so the
		/// download returns the exact XML.
		/// </summary>
		private StringValueNode _signatureData;
		/// <summary>
		/// The only binary node, holding the raw certificate bytes that the certificate download
		/// returns.
		/// </summary>
		private BinaryValueNode _certificateData;
		#endregion
		#region public properties
        /// <summary>
        /// The first read with no value stores Index in the field, so later reads and serialization
        /// see a concrete value.
        /// </summary>
        public SignatureDetailInitActionEnum InitAction {
            get {
                if (!_initAction.HasValue) {
                    _initAction = SignatureDetailInitActionEnum.Index;
                }
                return (SignatureDetailInitActionEnum)_initAction.Value;
            }
            set {
                _initAction = value;
            }
        }
        
        /// <summary>
        /// Unlike InitAction, this getter leaves the field null and returns Default on every read
        /// until a value is set.
        /// </summary>
        public SignatureDetailPerspectiveEnum CurrentPerspective {
            get {
                if (!_enumCurrentPerspective.HasValue) {
                    return SignatureDetailPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set {
                _enumCurrentPerspective = value;
            }
        }
		/// <summary>
		/// Each node property is virtual with a protected setter. Outside code changes only a
		/// node's Value, while this class and its subclasses decide which node instance backs the
		/// property.
		/// </summary>
		public virtual StringValueNode DocumentInformationDescription {
			get {
				return _documentInformationDescription;
			}
			protected set {
				_documentInformationDescription = value;
			}
		}

		public virtual StringValueNode DocumentInformationName {
			get {
				return _documentInformationName;
			}
			protected set {
				_documentInformationName = value;
			}
		}

		public virtual StringValueNode DocumentInformationHash {
			get {
				return _documentInformationHash;
			}
			protected set {
				_documentInformationHash = value;
			}
		}

		public virtual StringValueNode DocumentInformationHashSha1 {
			get {
				return _documentInformationHashSha1;
			}
			protected set {
				_documentInformationHashSha1 = value;
			}
		}

		public virtual StringValueNode SignatureInformationType {
			get {
				return _signatureInformationType;
			}
			protected set {
				_signatureInformationType = value;
			}
		}

		public virtual StringValueNode SignatureInformationDate {
			get {
				return _signatureInformationDate;
			}
			protected set {
				_signatureInformationDate = value;
			}
		}
		public virtual StringValueNode SignatureInformationDocumentHash {
			get {
				return _signatureInformationDocumentHash;
			}
			protected set {
				_signatureInformationDocumentHash = value;
			}
		}

		public virtual StringValueNode SignatureInformationValidation {
			get {
				return _signatureInformationValidation;
			}
			protected set {
				_signatureInformationValidation = value;
			}
		}

		public virtual StringValueNode SignatureInformationDetail {
			get {
				return _signatureInformationDetail;
			}
			protected set {
				_signatureInformationDetail = value;
			}
		}

		public virtual StringValueNode CertificateInformationSerialNumber {
			get {
				return _certificateInformationSerialNumber;
			}
			protected set {
				_certificateInformationSerialNumber = value;
			}
		}

		public virtual StringValueNode CertificateInformationIssuedTo {
			get {
				return _certificateInformationIssuedTo;
			}
			protected set {
				_certificateInformationIssuedTo = value;
			}
		}

		public virtual StringValueNode CertificateInformationIssuer {
			get {
				return _certificateInformationIssuer;
			}
			protected set {
				_certificateInformationIssuer = value;
			}
		}

		public virtual StringValueNode CertificateInformationValidFrom {
			get {
				return _certificateInformationValidFrom;
			}
			protected set {
				_certificateInformationValidFrom = value;
			}
		}

		public virtual StringValueNode CertificateInformationValidUntil {
			get {
				return _certificateInformationValidUntil;
			}
			protected set {
				_certificateInformationValidUntil = value;
			}
		}

		public virtual StringValueNode CertificateInformationState {
			get {
				return _certificateInformationState;
			}
			protected set {
				_certificateInformationState = value;
			}
		}

		public virtual StringValueNode SignatureData {
			get {
				return _signatureData;
			}
			protected set {
				_signatureData = value;
			}
		}

		public virtual BinaryValueNode CertificateData {
			get {
				return _certificateData;
			}
			protected set {
				_certificateData = value;
			}
		}

		public virtual FenlalioReceiverDocumentModelValueNodeCollectionValueNode Documents {
			get {
				return _documents;
			}
			protected set {
				_documents = value;
			}
		}

		/// <summary>
		/// The model is dirty when its base state or any of its eighteen nodes is dirty. Every
		/// field is read directly, so each must be non-null, which the constructor ensures. A newly
		/// added node must also be added to this chain, or its changes go unseen.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty||_documentInformationDescription.IsDirty||_documentInformationName.IsDirty||_documentInformationHash.IsDirty||_documentInformationHashSha1.IsDirty||_signatureInformationType.IsDirty||_signatureInformationDate.IsDirty||_signatureInformationDocumentHash.IsDirty||_signatureInformationValidation.IsDirty||_signatureInformationDetail.IsDirty||_certificateInformationSerialNumber.IsDirty||_certificateInformationIssuedTo.IsDirty||_certificateInformationIssuer.IsDirty||_certificateInformationValidFrom.IsDirty||_certificateInformationValidUntil.IsDirty||_certificateInformationState.IsDirty||_signatureData.IsDirty||_certificateData.IsDirty||_documents.IsDirty; } }
		#endregion

	    /// <summary>
	    /// Null arguments leave the fields unset, so the InitAction and CurrentPerspective getters
	    /// fall back to Index and Default.
	    /// </summary>
	    public SignatureDetailModelGenerated( SignatureDetailInitActionEnum? initAction, SignatureDetailPerspectiveEnum? initPerspective ) {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            
	        // Names this model's node in the tree and makes the model its owner.
	        NodeId = new NodeIdentifier() { Name = "SignatureDetailModel", Owner = this };
            
			// Each node is assigned through its setter and then registered with AddChildNode, so
			// the tree holds the same instances the properties return. IsDirty depends on every
			// one of these assignments having run.
			DocumentInformationDescription = new StringValueNode();
			AddChildNode( DocumentInformationDescription );
			DocumentInformationName = new StringValueNode();
			AddChildNode( DocumentInformationName );
			DocumentInformationHash = new StringValueNode();
			AddChildNode( DocumentInformationHash );
			DocumentInformationHashSha1 = new StringValueNode();
			AddChildNode( DocumentInformationHashSha1 );
			SignatureInformationType = new StringValueNode();
			AddChildNode( SignatureInformationType );
			SignatureInformationDate = new StringValueNode();
			AddChildNode( SignatureInformationDate );
			SignatureInformationDocumentHash = new StringValueNode();
			AddChildNode( SignatureInformationDocumentHash );
			SignatureInformationValidation = new StringValueNode();
			AddChildNode( SignatureInformationValidation );
			SignatureInformationDetail = new StringValueNode();
			AddChildNode( SignatureInformationDetail );
			CertificateInformationSerialNumber = new StringValueNode();
			AddChildNode( CertificateInformationSerialNumber );
			CertificateInformationIssuedTo = new StringValueNode();
			AddChildNode( CertificateInformationIssuedTo );
			CertificateInformationIssuer = new StringValueNode();
			AddChildNode( CertificateInformationIssuer );
			CertificateInformationValidFrom = new StringValueNode();
			AddChildNode( CertificateInformationValidFrom );
			CertificateInformationValidUntil = new StringValueNode();
			AddChildNode( CertificateInformationValidUntil );
			CertificateInformationState = new StringValueNode();
			AddChildNode( CertificateInformationState );
			SignatureData = new StringValueNode();
			AddChildNode( SignatureData );
			CertificateData = new BinaryValueNode();
			AddChildNode( CertificateData );
            // Registers the document collection as a child node like the value nodes, so its dirty
            // state also reaches IsDirty.
            Documents = new FenlalioReceiverDocumentModelValueNodeCollectionValueNode();
            this.AddChildNode( Documents );
            // Attaches the validator only after every node exists and is registered.
            Validator = new SignatureDetailModelValidator();
        }
        
        
	}
}
