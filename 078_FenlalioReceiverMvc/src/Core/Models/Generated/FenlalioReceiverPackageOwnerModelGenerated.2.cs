/*
 * Holds an owner's seven string fields as StringValueNode children of an MVCEntityModelBase node.
 * The constructor creates each node, registers it with AddChildNode and attaches a fresh owner
 * validator, so every field is non-null once construction ends. IsDirty reports a change when the
 * base or any field node is dirty. Clone copies field values into a new concrete owner model and,
 * when asked, marks it new with a random Id.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public abstract class FenlalioReceiverPackageOwnerModelGenerated : MVCEntityModelBase
	{
		#region Public Properties

		#region PartyExternalId

		/// <summary>
		/// Backing node for PartyExternalId. It is assigned once in the constructor and read
		/// directly by IsDirty.
		/// </summary>
		private StringValueNode _partyExternalId;

		public virtual StringValueNode PartyExternalId
		{
			get { return _partyExternalId; }
			// The setter only assigns the field and does not call AddChildNode, so a replacement
			// node would not be registered as a child. Outside code changes a field through the
			// node's Value instead.
			protected set { _partyExternalId = value; }
		}

		#endregion

		#region PartyExternalIdType

		private StringValueNode _partyExternalIdType;

		public virtual StringValueNode PartyExternalIdType
		{
			get { return _partyExternalIdType; }
			protected set { _partyExternalIdType = value; }
		}

		#endregion

		#region PartyUniqueIdentifier

		private StringValueNode _partyUniqueIdentifier;

		public virtual StringValueNode PartyUniqueIdentifier
		{
			get { return _partyUniqueIdentifier; }
			protected set { _partyUniqueIdentifier = value; }
		}

		#endregion

		#region PartyName

		private StringValueNode _partyName;

		public virtual StringValueNode PartyName
		{
			get { return _partyName; }
			protected set { _partyName = value; }
		}

		#endregion

		#region PartyCountry

		private StringValueNode _partyCountry;

		public virtual StringValueNode PartyCountry
		{
			get { return _partyCountry; }
			protected set { _partyCountry = value; }
		}

		#endregion

		#region OwnerUserCode

		private StringValueNode _ownerUserCode;

		public virtual StringValueNode OwnerUserCode
		{
			get { return _ownerUserCode; }
			protected set { _ownerUserCode = value; }
		}

		#endregion

		#region OwnerEmail

		private StringValueNode _ownerEmail;

		public virtual StringValueNode OwnerEmail
		{
			get { return _ownerEmail; }
			protected set { _ownerEmail = value; }
		}

		#endregion

		/// <summary>
		/// Evaluation stops at the first dirty part. When the base is dirty, no field node is
		/// checked. Each field is read through a cast to NodeBase&lt;INode&gt; to reach its
		/// IsDirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
				((NodeBase<INode>)_partyExternalId).IsDirty ||
				((NodeBase<INode>)_partyExternalIdType).IsDirty ||
				((NodeBase<INode>)_partyUniqueIdentifier).IsDirty ||
				((NodeBase<INode>)_partyName).IsDirty ||
				((NodeBase<INode>)_partyCountry).IsDirty ||
				((NodeBase<INode>)_ownerUserCode).IsDirty ||
				((NodeBase<INode>)_ownerEmail).IsDirty;
			}
		}

		#endregion

		#region Constructor

		public FenlalioReceiverPackageOwnerModelGenerated()
			: base()
		{
			// Each node is assigned before AddChildNode, so the child that gets registered is the
			// same instance the property and IsDirty read.
			PartyExternalId = new StringValueNode();
			this.AddChildNode(PartyExternalId);
			PartyExternalIdType = new StringValueNode();
			this.AddChildNode(PartyExternalIdType);
			PartyUniqueIdentifier = new StringValueNode();
			this.AddChildNode(PartyUniqueIdentifier);
			PartyName = new StringValueNode();
			this.AddChildNode(PartyName);
			PartyCountry = new StringValueNode();
			this.AddChildNode(PartyCountry);
			OwnerUserCode = new StringValueNode();
			this.AddChildNode(OwnerUserCode);
			OwnerEmail = new StringValueNode();
			this.AddChildNode(OwnerEmail);

			// Every model gets its own validator instance rather than a shared one.
			this.Validator = new FenlalioReceiverPackageOwnerModelValidator();
		}

		#endregion

		#region Clone
		/// <summary>
		/// Keeps the copied Id and does not mark the copy new. For example, cloning an owner whose
		/// Id value is 5 gives a copy whose Id value is also 5.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Copies the seven field values and the Id value into a new
		/// FenlalioReceiverPackageOwnerModel. Child collections and validator state are not copied,
		/// and the new model gets its own validator from its constructor.
		/// </summary>
		public virtual Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverPackageOwnerModel Clone(bool markAsNew)
		{
			Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverPackageOwnerModel toReturn = new Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverPackageOwnerModel();

			// Only Values are copied, not nodes, so the copy keeps the child nodes its own
			// constructor registered.
			toReturn.PartyExternalId.Value = this.PartyExternalId.Value;
			toReturn.PartyExternalIdType.Value = this.PartyExternalIdType.Value;
			toReturn.PartyUniqueIdentifier.Value = this.PartyUniqueIdentifier.Value;
			toReturn.PartyName.Value = this.PartyName.Value;
			toReturn.PartyCountry.Value = this.PartyCountry.Value;
			toReturn.OwnerUserCode.Value = this.OwnerUserCode.Value;
			toReturn.OwnerEmail.Value = this.OwnerEmail.Value;
			toReturn.Id.Value = this.Id.Value;

			if (markAsNew)
			{
				toReturn.MarkNew();
				// Replaces the Id node itself, after MarkNew, so a copy marked new no longer
				// carries the source's Id value copied just above.
				toReturn.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return toReturn;
		}
		#endregion
	}
}
