/*
 * Abstract base for a message recipient entity, built from four value nodes that the constructor
 * creates and registers as children of the model. Dirtiness rolls up from the base and every field
 * node. Clone copies each field's value, plus the base Id, into a fresh MessageRecipientModel and
 * can optionally mark the copy as new.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public abstract class MessageRecipientModelGenerated: MVCEntityModelBase
	{
		private StringValueNode _messageBoxUniqueIdentifier;
		private StringValueNode _friendlyname;
		private StringValueNode _companyCode;
		private Int64ValueNode _messageRecipientsId;

		public virtual StringValueNode MessageBoxUniqueIdentifier
		{
			get
			{
				return _messageBoxUniqueIdentifier;
			}
			protected set
			{
				this._messageBoxUniqueIdentifier = value;
			}
		}

		public virtual StringValueNode Friendlyname
		{
			get
			{
				return _friendlyname;
			}
			protected set
			{
				this._friendlyname = value;
			}
		}

		public virtual StringValueNode CompanyCode
		{
			get
			{
				return _companyCode;
			}
			protected set
			{
				this._companyCode = value;
			}
		}

		public virtual Int64ValueNode MessageRecipientsId
		{
			get
			{
				return _messageRecipientsId;
			}
			protected set
			{
				this._messageRecipientsId = value;
			}
		}
		
		public override bool IsDirty
		{
			get
			{
				// Reads all four fields directly, so it relies on the constructor having assigned
				// them; a single dirty field makes the whole model dirty.
				return base.IsDirty || _messageBoxUniqueIdentifier.IsDirty || _friendlyname.IsDirty || _companyCode.IsDirty || _messageRecipientsId.IsDirty;
			}
		}

		public MessageRecipientModelGenerated()
		{
			// Each node is assigned before AddChildNode so the registered child is the same
			// instance the property returns.
			this.MessageBoxUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.MessageBoxUniqueIdentifier);
			this.Friendlyname = new StringValueNode();
			this.AddChildNode(this.Friendlyname);
			this.CompanyCode = new StringValueNode();
			this.AddChildNode(this.CompanyCode);
			this.MessageRecipientsId = new Int64ValueNode();
			this.AddChildNode(this.MessageRecipientsId);
			this.Validator = new MessageRecipientModelValidator();
		}

		public override object Clone()
		{
			return Clone(false);
		}
		
		public virtual MessageRecipientModel Clone(bool markAsNew)
		{
			// The new model's constructor already builds its own nodes, so only the Value of each
			// node is copied and nodes are never shared with the source.
			MessageRecipientModel clone = new MessageRecipientModel();
			clone.MessageBoxUniqueIdentifier.Value = this.MessageBoxUniqueIdentifier.Value;
			clone.Friendlyname.Value = this.Friendlyname.Value;
			clone.CompanyCode.Value = this.CompanyCode.Value;
			clone.Id.Value = this.Id.Value;
			clone.MessageRecipientsId.Value = this.MessageRecipientsId.Value;

			if (markAsNew)
			{
				clone.MarkNew();
				// After MarkNew, the copied Id is replaced with a generated one so the clone keeps
				// no identity from its source.
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return clone;
		}
	}
}
