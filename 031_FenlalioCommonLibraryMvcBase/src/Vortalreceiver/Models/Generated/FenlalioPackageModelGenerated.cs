/*
 * Defines the abstract base for a package model in which every field is a typed value node
 * registered as a child of the entity. The constructor builds each node, adds it with
 * AddChildNode, and then sets a validator. Three nodes hold nested models: sender, destination and
 * receipt. A change handler keeps each nested model's back-reference Id equal to this package's
 * Id. IsDirty combines the base state with every node's dirty flag. Clone(bool) builds a
 * FenlalioPackageModel copy, deep-cloning the nested models and then pointing their
 * back-references at the copy's final Id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	using System;

	using System.Linq.Expressions;
	using System.Xml.Serialization;

	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Serializable abstract base. The copy that Clone produces is always the concrete
	/// FenlalioPackageModel, created through its parameterless constructor, whatever the runtime
	/// type of this instance.
	/// </summary>
	[global::System.Serializable]
	public abstract class FenlalioPackageModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Each property below wraps a private node field behind a protected setter. In this class
		/// the setters are called only from the constructor, so every field holds a node once
		/// construction ends, which IsDirty depends on.
		/// </summary>
		private StringValueNode _packageName;
		public virtual StringValueNode PackageName
		{
			get { return _packageName; }
			protected set { _packageName = value; }
		}

		private StringValueNode _packageDescription;
		public virtual StringValueNode PackageDescription
		{
			get { return _packageDescription; }
			protected set { _packageDescription = value; }
		}

		private StringValueNode _packageReference;
		public virtual StringValueNode PackageReference
		{
			get { return _packageReference; }
			protected set { _packageReference = value; }
		}

		private FenlalioPackagePurposeValueNode _packagePurpose;
		public virtual FenlalioPackagePurposeValueNode PackagePurpose
		{
			get { return _packagePurpose; }
			protected set { _packagePurpose = value; }
		}

		private Int32ValueNode _packageVersion;
		public virtual Int32ValueNode PackageVersion
		{
			get { return _packageVersion; }
			protected set { _packageVersion = value; }
		}

		private StringValueNode _requestReference;
		public virtual StringValueNode RequestReference
		{
			get { return _requestReference; }
			protected set { _requestReference = value; }
		}

		private StringValueNode _documentReference;
		public virtual StringValueNode DocumentReference
		{
			get { return _documentReference; }
			protected set { _documentReference = value; }
		}

		private StringValueNode _documentDescription;
		public virtual StringValueNode DocumentDescription
		{
			get { return _documentDescription; }
			protected set { _documentDescription = value; }
		}

		private BooleanValueNode _requestReceipt;
		public virtual BooleanValueNode RequestReceipt
		{
			get { return _requestReceipt; }
			protected set { _requestReceipt = value; }
		}

		private Int32ValueNode _arrivalOrderNumber;
		public virtual Int32ValueNode ArrivalOrderNumber
		{
			get { return _arrivalOrderNumber; }
			protected set { _arrivalOrderNumber = value; }
		}

		private FenlalioPackageStateValueNode _packageState;
		public virtual FenlalioPackageStateValueNode PackageState
		{
			get { return _packageState; }
			protected set { _packageState = value; }
		}

		private StringValueNode _observations;
		public virtual StringValueNode Observations
		{
			get { return _observations; }
			protected set { _observations = value; }
		}

		private StringValueNode _createdReplyAnalysisCode;
		public virtual StringValueNode CreatedReplyAnalysisCode
		{
			get { return _createdReplyAnalysisCode; }
			protected set { _createdReplyAnalysisCode = value; }
		}

		private StringValueNode _rideUniqueIdentifier;
		public virtual StringValueNode RideUniqueIdentifier
		{
			get { return _rideUniqueIdentifier; }
			protected set { _rideUniqueIdentifier = value; }
		}

		private BooleanValueNode _latePackage;
		public virtual BooleanValueNode LatePackage
		{
			get { return _latePackage; }
			protected set { _latePackage = value; }
		}

		private StringValueNode _lotsRepliedTo;
		public virtual StringValueNode LotsRepliedTo
		{
			get { return _lotsRepliedTo; }
			protected set { _lotsRepliedTo = value; }
		}

		private ReplyTypeValueNode _replyType;
		public virtual ReplyTypeValueNode ReplyType
		{
			get { return _replyType; }
			protected set { _replyType = value; }
		}

		private BooleanValueNode _isExternalProposal;
		public virtual BooleanValueNode IsExternalProposal
		{
			get { return _isExternalProposal; }
			protected set { _isExternalProposal = value; }
		}

		private BooleanValueNode _isCounterProposal;
		public virtual BooleanValueNode IsCounterProposal
		{
			get { return _isCounterProposal; }
			protected set { _isCounterProposal = value; }
		}

		private StringValueNode _notes;
		public virtual StringValueNode Notes
		{
			get { return _notes; }
			protected set { _notes = value; }
		}

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.SubmissionTypeValueNode _submissionType;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.SubmissionTypeValueNode SubmissionType
		{
			get { return _submissionType; }
			protected set { _submissionType = value; }
		}

		/// <summary>
		/// Holds the sender model. Unlike the plain value nodes, its setter manages an event
		/// subscription that maintains the sender's FenlalioPackageFromId.
		/// </summary>
		private FenlalioPackageSenderModelValueNode _from;
		public virtual FenlalioPackageSenderModelValueNode From
		{
			get { return _from; }
			protected set
			{
				// Reassigning the same node instance is ignored, so this path never attaches the
				// handler twice to one node.
				if(!ReferenceEquals(_from, value))
				{
					// The handler is detached from the outgoing node only if that node holds no
					// value at the moment it is replaced.
					if(_from != null && _from.Value == null)
						_from.TypedValueChanged -= _from_TypedValueChanged;
					_from = value;
					// The handler is attached only when the incoming node is empty at assignment.
					// A node that already holds a sender is stored without a handler, so later
					// changes to it do not update back-references.
					if(_from != null && _from.Value == null)
						_from.TypedValueChanged += _from_TypedValueChanged;
				}
			}
		}

		/// <summary>
		/// Runs when the sender node's value changes. The displaced sender loses its link to this
		/// package and the new sender receives this package's current Id. For example, swapping
		/// sender A for B sets A.FenlalioPackageFromId to null and B.FenlalioPackageFromId to
		/// Id.Value. Id is read at the time of the change, so a later change to Id is not passed on
		/// to the sender.
		/// </summary>
		private void _from_TypedValueChanged(ValueNodeValueChangedEventArguments<FenlalioPackageSenderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args)
		{
			// The old value is cleared first, so a replaced sender no longer claims this package;
			// either side may be null when a sender is added or removed.
			if(args.OldValue != null)
				args.OldValue.FenlalioPackageFromId.Value = null;
			if(args.NewValue != null)
				args.NewValue.FenlalioPackageFromId.Value = Id.Value;
		}

		/// <summary>
		/// Follows the same subscription pattern as From, here maintaining the destination model's
		/// FenlalioPackageDeliverToId.
		/// </summary>
		private FenlalioPackageDestinationModelValueNode _deliverTo;
		public virtual FenlalioPackageDestinationModelValueNode DeliverTo
		{
			get { return _deliverTo; }
			protected set
			{
				if(!ReferenceEquals(_deliverTo, value))
				{
					if(_deliverTo != null && _deliverTo.Value == null)
						_deliverTo.TypedValueChanged -= _deliverTo_TypedValueChanged;
					_deliverTo = value;
					if(_deliverTo != null && _deliverTo.Value == null)
						_deliverTo.TypedValueChanged += _deliverTo_TypedValueChanged;
				}
			}
		}

		/// <summary>
		/// Clears the outgoing destination's link and points the incoming one at this package's
		/// current Id.
		/// </summary>
		private void _deliverTo_TypedValueChanged(ValueNodeValueChangedEventArguments<FenlalioPackageDestinationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args)
		{
			if(args.OldValue != null)
				args.OldValue.FenlalioPackageDeliverToId.Value = null;
			if(args.NewValue != null)
				args.NewValue.FenlalioPackageDeliverToId.Value = Id.Value;
		}

		/// <summary>
		/// Follows the same subscription pattern as From, here maintaining the receipt model's
		/// FenlalioPackageReceiptId.
		/// </summary>
		private FenlalioReceiptModelValueNode _receipt;
		public virtual FenlalioReceiptModelValueNode Receipt
		{
			get { return _receipt; }
			protected set
			{
				if(!ReferenceEquals(_receipt, value))
				{
					if(_receipt != null && _receipt.Value == null)
						_receipt.TypedValueChanged -= _receipt_TypedValueChanged;
					_receipt = value;
					if(_receipt != null && _receipt.Value == null)
						_receipt.TypedValueChanged += _receipt_TypedValueChanged;
				}
			}
		}

		/// <summary>
		/// Clears the outgoing receipt's link and points the incoming one at this package's current
		/// Id.
		/// </summary>
		private void _receipt_TypedValueChanged(ValueNodeValueChangedEventArguments<FenlalioReceiptModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> args)
		{
			if(args.OldValue != null)
				args.OldValue.FenlalioPackageReceiptId.Value = null;
			if(args.NewValue != null)
				args.NewValue.FenlalioPackageReceiptId.Value = Id.Value;
		}

		private StringValueNode _bundleGuid;
		public virtual StringValueNode BundleGuid
		{
			get { return _bundleGuid; }
			protected set { _bundleGuid = value; }
		}

		private StringValueNode _buyerPPI;
		public virtual StringValueNode BuyerPPI
		{
			get { return _buyerPPI; }
			protected set { _buyerPPI = value; }
		}

		private StringValueNode _supplierPPI;
		public virtual StringValueNode SupplierPPI
		{
			get { return _supplierPPI; }
			protected set { _supplierPPI = value; }
		}

		private Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageOriginSideValueNode _receiptSide;
		public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageOriginSideValueNode ReceiptSide
		{
			get { return _receiptSide; }
			protected set { _receiptSide = value; }
		}

		private DateTimeValueNode _submissionDateTime;
		public virtual DateTimeValueNode SubmissionDateTime
		{
			get { return _submissionDateTime; }
			protected set { _submissionDateTime = value; }
		}

		private StringValueNode _providerName;
		public virtual StringValueNode ProviderName
		{
			get { return _providerName; }
			protected set { _providerName = value; }
		}

		/// <summary>
		/// True if the base entity or any child node has unsaved changes.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The || chain stops at the first dirty flag it finds. Every field is dereferenced
				// without a null check, so no property may have been set to null.
				return base.IsDirty
					|| _packageName.IsDirty
					|| _packageDescription.IsDirty
					|| _packageReference.IsDirty
					|| _packagePurpose.IsDirty
					|| _packageVersion.IsDirty
					|| _requestReference.IsDirty
					|| _documentReference.IsDirty
					|| _documentDescription.IsDirty
					|| _requestReceipt.IsDirty
					|| _arrivalOrderNumber.IsDirty
					|| _packageState.IsDirty
					|| _observations.IsDirty
					|| _createdReplyAnalysisCode.IsDirty
					|| _rideUniqueIdentifier.IsDirty
					|| _latePackage.IsDirty
					|| _lotsRepliedTo.IsDirty
					|| _replyType.IsDirty
					|| _isExternalProposal.IsDirty
					|| _isCounterProposal.IsDirty
					|| _notes.IsDirty
					|| _submissionType.IsDirty
					|| _from.IsDirty
					|| _deliverTo.IsDirty
					|| _receipt.IsDirty
					|| _bundleGuid.IsDirty
					|| _buyerPPI.IsDirty
					|| _supplierPPI.IsDirty
					|| _receiptSide.IsDirty
					|| _submissionDateTime.IsDirty
					|| _providerName.IsDirty;
			}
		}

		/// <summary>
		/// Creates a fresh node for each field in declaration order and registers each one as a
		/// child before the validator is assigned.
		/// </summary>
		public FenlalioPackageModelGenerated()
		{
			PackageName = new StringValueNode()
			{
			};
			AddChildNode(PackageName);

			PackageDescription = new StringValueNode()
			{
			};
			AddChildNode(PackageDescription);

			PackageReference = new StringValueNode()
			{
			};
			AddChildNode(PackageReference);

			PackagePurpose = new FenlalioPackagePurposeValueNode()
			{
			};
			AddChildNode(PackagePurpose);

			PackageVersion = new Int32ValueNode()
			{
			};
			AddChildNode(PackageVersion);

			RequestReference = new StringValueNode()
			{
			};
			AddChildNode(RequestReference);

			DocumentReference = new StringValueNode()
			{
			};
			AddChildNode(DocumentReference);

			DocumentDescription = new StringValueNode()
			{
			};
			AddChildNode(DocumentDescription);

			RequestReceipt = new BooleanValueNode()
			{
			};
			AddChildNode(RequestReceipt);

			ArrivalOrderNumber = new Int32ValueNode()
			{
			};
			AddChildNode(ArrivalOrderNumber);

			PackageState = new FenlalioPackageStateValueNode()
			{
			};
			AddChildNode(PackageState);

			Observations = new StringValueNode()
			{
			};
			AddChildNode(Observations);

			CreatedReplyAnalysisCode = new StringValueNode()
			{
			};
			AddChildNode(CreatedReplyAnalysisCode);

			RideUniqueIdentifier = new StringValueNode()
			{
			};
			AddChildNode(RideUniqueIdentifier);

			LatePackage = new BooleanValueNode()
			{
			};
			AddChildNode(LatePackage);

			LotsRepliedTo = new StringValueNode()
			{
			};
			AddChildNode(LotsRepliedTo);

			ReplyType = new ReplyTypeValueNode()
			{
			};
			AddChildNode(ReplyType);

			IsExternalProposal = new BooleanValueNode()
			{
			};
			AddChildNode(IsExternalProposal);

			IsCounterProposal = new BooleanValueNode()
			{
			};
			AddChildNode(IsCounterProposal);

			Notes = new StringValueNode()
			{
			};
			AddChildNode(Notes);

			SubmissionType = new Fenlalio.CommonLibrary.MvcBase.Common.Models.SubmissionTypeValueNode()
			{
			};
			AddChildNode(SubmissionType);

			// Assigning through the From setter attaches the change handler before the node is
			// registered, provided the new node starts without a value; DeliverTo and Receipt
			// below work the same way.
			From = new FenlalioPackageSenderModelValueNode()
			{
			};
			AddChildNode(From);

			DeliverTo = new FenlalioPackageDestinationModelValueNode()
			{
			};
			AddChildNode(DeliverTo);

			Receipt = new FenlalioReceiptModelValueNode()
			{
			};
			AddChildNode(Receipt);

			BundleGuid = new StringValueNode()
			{
			};
			AddChildNode(BundleGuid);

			BuyerPPI = new StringValueNode()
			{
			};
			AddChildNode(BuyerPPI);

			SupplierPPI = new StringValueNode()
			{
			};
			AddChildNode(SupplierPPI);

			ReceiptSide = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageOriginSideValueNode()
			{
			};
			AddChildNode(ReceiptSide);

			SubmissionDateTime = new DateTimeValueNode()
			{
			};
			AddChildNode(SubmissionDateTime);

			ProviderName = new StringValueNode()
			{
			};
			AddChildNode(ProviderName);

			// The validator is set last, after all child nodes exist.
			Validator = new FenlalioPackageModelValidator();
		}

		/// <summary>
		/// Clones without marking the copy as new, so the copy keeps this model's Id.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Builds the copy field by field. Plain nodes take this model's values directly. The three
		/// nested models are cloned with the same markAsNew flag, or left null when absent. With
		/// markAsNew false, the copy and its nested models carry this model's Id; with true, the
		/// copy is marked new and given a random Id.
		/// </summary>
		public virtual FenlalioPackageModel Clone(bool markAsNew)
		{
			FenlalioPackageModel newObject = new FenlalioPackageModel();
			newObject.PackageName.Value = PackageName.Value;
			newObject.PackageDescription.Value = PackageDescription.Value;
			newObject.PackageReference.Value = PackageReference.Value;
			newObject.PackagePurpose.Value = PackagePurpose.Value;
			newObject.PackageVersion.Value = PackageVersion.Value;
			newObject.RequestReference.Value = RequestReference.Value;
			newObject.DocumentReference.Value = DocumentReference.Value;
			newObject.DocumentDescription.Value = DocumentDescription.Value;
			newObject.RequestReceipt.Value = RequestReceipt.Value;
			newObject.ArrivalOrderNumber.Value = ArrivalOrderNumber.Value;
			newObject.PackageState.Value = PackageState.Value;
			newObject.Observations.Value = Observations.Value;
			newObject.CreatedReplyAnalysisCode.Value = CreatedReplyAnalysisCode.Value;
			newObject.RideUniqueIdentifier.Value = RideUniqueIdentifier.Value;
			newObject.LatePackage.Value = LatePackage.Value;
			newObject.LotsRepliedTo.Value = LotsRepliedTo.Value;
			newObject.ReplyType.Value = ReplyType.Value;
			newObject.IsExternalProposal.Value = IsExternalProposal.Value;
			newObject.IsCounterProposal.Value = IsCounterProposal.Value;
			newObject.Notes.Value = Notes.Value;
			newObject.SubmissionType.Value = SubmissionType.Value;
			// HasValue is checked so that an absent nested model stays null rather than having
			// Clone called on it.
			newObject.From.Value = From.HasValue ? From.Value.Clone(markAsNew) : null;
			newObject.DeliverTo.Value = DeliverTo.HasValue ? DeliverTo.Value.Clone(markAsNew) : null;
			newObject.Receipt.Value = Receipt.HasValue ? Receipt.Value.Clone(markAsNew) : null;
			newObject.BundleGuid.Value = BundleGuid.Value;
			newObject.BuyerPPI.Value = BuyerPPI.Value;
			newObject.SupplierPPI.Value = SupplierPPI.Value;
			newObject.ReceiptSide.Value = ReceiptSide.Value;
			newObject.SubmissionDateTime.Value = SubmissionDateTime.Value;
			newObject.ProviderName.Value = ProviderName.Value;
			// The Id is copied after the children are assigned, so the children's back-references
			// are set again below once the final Id is known.
			newObject.Id.Value = Id.Value;

			// MarkNew runs before the Id changes. The Id node itself is replaced by the one from
			// GenerateRandomId, rather than having its value overwritten.
			if(markAsNew)
			{
				newObject.MarkNew();
				newObject.Id = GenerateRandomId();
			}

			// Example: with markAsNew true, a cloned receipt ends with FenlalioPackageReceiptId
			// equal to the copy's random Id, not the source's Id; with false, it equals the
			// source's Id.
			if(newObject.From.HasValue)
				newObject.From.Value.FenlalioPackageFromId.Value = newObject.Id.Value;
			if(newObject.DeliverTo.HasValue)
				newObject.DeliverTo.Value.FenlalioPackageDeliverToId.Value = newObject.Id.Value;
			if(newObject.Receipt.HasValue)
				newObject.Receipt.Value.FenlalioPackageReceiptId.Value = newObject.Id.Value;

			return newObject;
		}
	}
}
