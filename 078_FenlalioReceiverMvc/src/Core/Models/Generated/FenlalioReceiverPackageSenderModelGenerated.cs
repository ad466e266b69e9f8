/*
 * Holds a sender's seven string fields as StringValueNode children of an MVCEntityModelBase node.
 * The constructor creates each node, registers it with AddChildNode and attaches a fresh sender
 * validator, so every field is non-null after construction. IsDirty reports a change when the base
 * or any field node is dirty. Clone copies field values into a new concrete sender model and, when
 * asked, marks it new with a random Id.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public abstract class FenlalioReceiverPackageSenderModelGenerated : MVCEntityModelBase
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
			// node would not be registered as a child.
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

		#region SenderUserCode

		private StringValueNode _senderUserCode;

		public virtual StringValueNode SenderUserCode
		{
			get { return _senderUserCode; }
			protected set { _senderUserCode = value; }
		}

		#endregion

		#region SenderEmail

		private StringValueNode _senderEmail;

		public virtual StringValueNode SenderEmail
		{
			get { return _senderEmail; }
			protected set { _senderEmail = value; }
		}

		#endregion

		/// <summary>
		/// Evaluation stops at the first dirty part. When the base is dirty, no field node is
		/// checked. Each field is read through a cast to NodeBase&lt;INode&gt;.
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
				((NodeBase<INode>)_senderUserCode).IsDirty ||
				((NodeBase<INode>)_senderEmail).IsDirty;
			}
		}

		#endregion

		#region Constructor

		public FenlalioReceiverPackageSenderModelGenerated()
			: base()
		{
			// Each node is assigned before AddChildNode, so the registered child is the same
			// instance the property and IsDirty read.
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
			SenderUserCode = new StringValueNode();
			this.AddChildNode(SenderUserCode);
			SenderEmail = new StringValueNode();
			this.AddChildNode(SenderEmail);

			// Every model gets its own validator instance.
			this.Validator = new FenlalioReceiverPackageSenderModelValidator();
		}

		#endregion

		#region Clone
		/// <summary>
		/// Keeps the copied Id and does not mark the copy new. For example, a sender whose Id value
		/// is 7 clones to a copy whose Id value is 7.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Copies the seven field values and the Id value into a new sender model. When markAsNew
		/// is true, the copy is marked new and given a random Id.
		/// </summary>
		public virtual Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverPackageSenderModel Clone(bool markAsNew)
		{
			Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverPackageSenderModel toReturn = new Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverPackageSenderModel();

			// Only Values are copied, not nodes, so the copy keeps the child nodes its own
			// constructor registered.
			toReturn.PartyExternalId.Value = this.PartyExternalId.Value;
			toReturn.PartyExternalIdType.Value = this.PartyExternalIdType.Value;
			toReturn.PartyUniqueIdentifier.Value = this.PartyUniqueIdentifier.Value;
			toReturn.PartyName.Value = this.PartyName.Value;
			toReturn.PartyCountry.Value = this.PartyCountry.Value;
			toReturn.SenderUserCode.Value = this.SenderUserCode.Value;
			toReturn.SenderEmail.Value = this.SenderEmail.Value;
			toReturn.Id.Value = this.Id.Value;

			if (markAsNew)
			{
				toReturn.MarkNew();
				// Replaces the Id node itself, after MarkNew, overriding the Id value copied
				// above.
				toReturn.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return toReturn;
		}
		#endregion
	}
}
