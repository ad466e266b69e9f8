/*
 * Keeps an entity's attributes as typed value nodes, each created in the constructor and
 * registered as a child node so the base tree can reach it, with the validator attached last. The
 * Signatures collection is tied to this model by event handlers that write the model's Id into
 * each signature as it is added and clear it as it is removed. IsDirty folds the base flag
 * together with every node's own flag. Clone rebuilds a detached copy value by value, deep-cloning
 * signatures and pointing them at the copy's final Id.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	///   <para>Model representing FenlalioReceiptAttachmentModelGenerated</para>
	///   <para>Generated - DO NOT CHANGE.</para>
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptAttachmentModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Each backing field holds a node object rather than a raw value; callers read and write
		/// through the node's Value, so the property setters below run only when a whole node is
		/// swapped.
		/// </summary>
		private AttachmentTypeValueNode _attachmentType;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _itemUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _itemReference;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _vAT;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _itemId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _itemDate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSigned;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isEncrypted;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.SubmissionTypeValueNode _submissionType;
		/// <summary>
		/// Unlike the other nodes, this one is watched through its AddedValueItem and
		/// RemovedValueItem events, so its entries carry this model's Id as a back-reference.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNodeCollectionValueNode _signatures;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _fenlalioReceiptAttachmentsId;
		

		/// <summary>
		/// Generated
		/// </summary>
		public virtual AttachmentTypeValueNode AttachmentType
		{
			get { return this._attachmentType; }
			protected set 
			{	
				this._attachmentType = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ItemUniqueIdentifier
		{
			get { return this._itemUniqueIdentifier; }
			protected set 
			{	
				this._itemUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ItemReference
		{
			get { return this._itemReference; }
			protected set 
			{	
				this._itemReference = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return this._name; }
			protected set 
			{	
				this._name = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
		{
			get { return this._description; }
			protected set 
			{	
				this._description = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT
		{
			get { return this._vAT; }
			protected set 
			{	
				this._vAT = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ItemId
		{
			get { return this._itemId; }
			protected set 
			{	
				this._itemId = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ItemDate
		{
			get { return this._itemDate; }
			protected set 
			{	
				this._itemDate = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSigned
		{
			get { return this._isSigned; }
			protected set 
			{	
				this._isSigned = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsEncrypted
		{
			get { return this._isEncrypted; }
			protected set 
			{	
				this._isEncrypted = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.SubmissionTypeValueNode SubmissionType
		{
			get { return this._submissionType; }
			protected set 
			{	
				this._submissionType = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNodeCollectionValueNode Signatures
		{
			get { return this._signatures; }
			protected set 
			{	
				// Reassigning the same collection is skipped, which keeps the handlers from being
				// subscribed twice and running twice for each added signature.
				if (ReferenceEquals(this._signatures, value)== false)
				{
					// Unsubscribing from the outgoing collection stops its later adds and removes
					// from rewriting links through this model; after switching from collection A
					// to B, removing a signature from A no longer calls these handlers.
					if (this._signatures != null)
					{
						this._signatures.AddedValueItem -= this.SignaturesOnAddedValueItem;
						this._signatures.RemovedValueItem -= this.SignaturesOnRemovedValueItem;
					}
					this._signatures = value;
					// A null value is accepted: the field is cleared and no handler is attached.
					if (this._signatures != null)
					{
						this._signatures.AddedValueItem += this.SignaturesOnAddedValueItem;
						this._signatures.RemovedValueItem += this.SignaturesOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// A signature taken out of the collection loses its back-reference, so its link becomes
		/// null.
		/// </summary>
		private void SignaturesOnRemovedValueItem(Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode childNode)
		{
			childNode.Value.FenlalioReceiptAttachmentSignaturesId.Value = null;
		}

		/// <summary>
		/// The link takes the Id value at the moment of adding: with Id 42 the new signature gets
		/// 42, and a later change of this model's Id is not pushed to signatures already in the
		/// list.
		/// </summary>
		private void SignaturesOnAddedValueItem(Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode childNode)
		{
			childNode.Value.FenlalioReceiptAttachmentSignaturesId.Value = this.Id.Value;
		}

		/// <summary>
		/// Generated
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FenlalioReceiptAttachmentsId
		{
			get { return this._fenlalioReceiptAttachmentsId; }
			protected set 
			{	
				this._fenlalioReceiptAttachmentsId = value;
			}
		}

		/// <summary>
		/// Generated
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				// The OR short-circuits, so the first dirty node ends the check. Each field is
				// dereferenced, so every node must be non-null when this runs, as the constructor
				// arranges.
				return base.IsDirty
						|| this._attachmentType.IsDirty
						|| this._itemUniqueIdentifier.IsDirty
						|| this._itemReference.IsDirty
						|| this._name.IsDirty
						|| this._description.IsDirty
						|| this._vAT.IsDirty
						|| this._itemId.IsDirty
						|| this._itemDate.IsDirty
						|| this._isSigned.IsDirty
						|| this._isEncrypted.IsDirty
						|| this._submissionType.IsDirty
						|| this._signatures.IsDirty
						|| this._fenlalioReceiptAttachmentsId.IsDirty
						;
			}
		}

		/// <summary>
		///   <para>Initializes a new instance of the FenlalioReceiptAttachmentModelGenerated class.</para>
		///   <para>Generated - DO NOT CHANGE.</para>
		/// </summary>
		public FenlalioReceiptAttachmentModelGenerated()
		{
			// Each node is assigned through its property and then added as a child; for Signatures
			// the setter also hooks the add and remove handlers before the node joins the tree.
			AttachmentType = new AttachmentTypeValueNode();
			this.AddChildNode(AttachmentType);
			ItemUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ItemUniqueIdentifier);
			ItemReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ItemReference);
			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Name);
			Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Description);
			VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(VAT);
			ItemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(ItemId);
			ItemDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			this.AddChildNode(ItemDate);
			IsSigned = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(IsSigned);
			IsEncrypted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(IsEncrypted);
			SubmissionType = new Fenlalio.CommonLibrary.MvcBase.Common.Models.SubmissionTypeValueNode();
			this.AddChildNode(SubmissionType);
			Signatures = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNodeCollectionValueNode();
			this.AddChildNode(Signatures);
			// This parent link is a plain Int64 node with no handlers, unlike Signatures.
			FenlalioReceiptAttachmentsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(FenlalioReceiptAttachmentsId);
			// The validator is set only after all child nodes exist.
			this.Validator = new Models.FenlalioReceiptAttachmentModelValidator();
		}

		/// <summary>
		///   <para>Performs Clone</para>
		///   <para>Generated - DO NOT CHANGE.</para>
		/// </summary>
		public override object Clone()
		{
			// Passes false, so MarkNew is not called and the copy keeps the source Id.
			return this.Clone(false);
		}

		/// <summary>
		///   <para>Performs Clone</para>
		///   <para>Generated - DO NOT CHANGE.</para>
		/// </summary>
		public virtual FenlalioReceiptAttachmentModel Clone(bool markAsNew)
		{
			// Constructing the concrete type runs the constructor above, so every node, handler
			// and validator on the copy exists before any value is copied in.
			var clone = new FenlalioReceiptAttachmentModel();

			clone.AttachmentType.Value = this.AttachmentType.Value;
			clone.ItemUniqueIdentifier.Value = this.ItemUniqueIdentifier.Value;
			clone.ItemReference.Value = this.ItemReference.Value;
			clone.Name.Value = this.Name.Value;
			clone.Description.Value = this.Description.Value;
			clone.VAT.Value = this.VAT.Value;
			clone.ItemId.Value = this.ItemId.Value;
			clone.ItemDate.Value = this.ItemDate.Value;
			clone.IsSigned.Value = this.IsSigned.Value;
			clone.IsEncrypted.Value = this.IsEncrypted.Value;
			clone.SubmissionType.Value = this.SubmissionType.Value;
			// Signatures are copied only when the source holds a collection with at least one
			// entry; otherwise the copy keeps the node its own constructor created.
			if (this.Signatures.HasValue && this.Signatures.Value.ChildNodesCount > 0)
			{
				// A fresh NodeBase is used, so the copy never shares a list with the source.
				clone.Signatures.Value = new MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode>();
				foreach (var cloneChildNode in this.Signatures.Value)
				{
					// Each signature is cloned through its own Clone, passing down the same
					// markAsNew flag.
					clone.Signatures.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode(cloneChildNode.Value.Clone(markAsNew)));
				}
			}
			// The Id is copied after the signatures, so their links are set again below once the
			// clone's final Id is known.
			clone.Id.Value = this.Id.Value;
			// The parent link is copied as is even when markAsNew is set, so the copy stays under
			// the same parent Id.
			clone.FenlalioReceiptAttachmentsId.Value = this.FenlalioReceiptAttachmentsId.Value;
			// When markAsNew is set, the copy is marked new and given a random Id, replacing the
			// one copied above; the signatures are then linked to the clone's final Id.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			// Skipped when the copy's Signatures node holds no collection; with an empty list the
			// loop changes nothing.
			if (clone.Signatures.HasValue)
			{
				foreach (var signatureNode in clone.Signatures.Value)
				{
					// With source Id 42 and markAsNew false, each copied signature ends up linked
					// to 42; with markAsNew true it is linked to the random Id instead.
					signatureNode.Value.FenlalioReceiptAttachmentSignaturesId.Value = clone.Id.Value;
				}
			}
			return clone;
		}


	}
}
