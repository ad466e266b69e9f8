/*
 * Generated base for a user entry entity holding four child nodes: Identifier, Code, DisplayName
 * and EmailAddress. Construction creates and registers each node and attaches a
 * UserEntryModelValidator. IsDirty folds in every child, and Clone copies values into a fresh
 * UserEntryModel, optionally marked new with a regenerated Id. Abstract bases for the validator,
 * value node and collections follow.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Data = Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[System.SerializableAttribute]
	public abstract class UserEntryModelGenerated: MVCEntityModelBase
	{
		/// <summary>
		/// Identifier is a separate Int64 node from the inherited Id, and Clone copies the two
		/// independently.
		/// </summary>
		private Int64ValueNode _identifier;
		private StringValueNode _code;
		private StringValueNode _displayName;
		private StringValueNode _emailAddress;

		public virtual Int64ValueNode Identifier
		{
			get { return _identifier; } 
            protected set { _identifier = value; }
		}

		public virtual StringValueNode Code
		{
			get { return _code; } 
            protected set { _code = value; }
		}

		public virtual StringValueNode DisplayName
		{
			get { return _displayName; } 
            protected set { _displayName = value; }
		}

		public virtual StringValueNode EmailAddress
		{
			get { return _emailAddress; } 
            protected set { _emailAddress = value; }
		}
		
		/// <summary>
		/// Dirty if the base entity or any of the four child nodes reports a change.
		/// </summary>
		public override bool IsDirty
		{
			get { return base.IsDirty || _identifier.IsDirty ||_code.IsDirty ||_displayName.IsDirty ||_emailAddress.IsDirty ;}
		}

        /// <summary>
        /// Properties are set before AddChildNode, so each registered child is the same node its
        /// property returns. The validator is attached last.
        /// </summary>
        public UserEntryModelGenerated()
        {
			Identifier = new Int64ValueNode();
			this.AddChildNode(Identifier);
			Code = new StringValueNode();
			this.AddChildNode(Code);
			DisplayName = new StringValueNode();
			this.AddChildNode(DisplayName);
			EmailAddress = new StringValueNode();
			this.AddChildNode(EmailAddress);

            Validator = new UserEntryModelValidator();
		}

        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Values, not nodes, are copied, since the new instance already owns nodes from its
        /// constructor. markAsNew replaces only the copied Id. A copy of an entry with Id 7 and
        /// Identifier 42 gets a GenerateRandomId() Id and keeps Identifier 42.
        /// </summary>
        public virtual UserEntryModel Clone(bool markAsNew)
		{
			UserEntryModel instance = new UserEntryModel();
			instance.Identifier.Value=this.Identifier.Value;
			instance.Code.Value=this.Code.Value;
			instance.DisplayName.Value=this.DisplayName.Value;
			instance.EmailAddress.Value=this.EmailAddress.Value;
			instance.Id.Value=this.Id.Value;
		    if (markAsNew)
		    {
		        instance.MarkNew();
		        instance.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return instance;
		}
	}

	[System.SerializableAttribute]
	public abstract class UserEntryModelValidatorGenerated: NodeValidator<UserEntryModel>
	{
		/// <summary>
		/// Always returns true, so no user entry rule is checked.
		/// </summary>
		protected override bool OnValidate(UserEntryModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	[System.SerializableAttribute]
	public abstract class UserEntryModelValueNodeGenerated: MVCEntityModelValueNodeBase<UserEntryModel>
	{
		public UserEntryModelValueNodeGenerated()
		{
		}

		public UserEntryModelValueNodeGenerated(UserEntryModel value) : base(value)
		{
		}
	}

	[System.SerializableAttribute]
	public abstract class UserEntryModelCollectionGenerated: NodeBase<UserEntryModel>
	{
	}

	[System.SerializableAttribute]
	public abstract class UserEntryModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<UserEntryModelValueNode, UserEntryModel>
	{
	}
}
