/*
 * Generated base of the message box entity model, holding eight child value nodes (address,
 * friendly name, owner and company codes, box type, extra info, read type, default message type)
 * on top of the entity base. The constructor creates and attaches each child and then sets the
 * validator, IsDirty folds the base flag together with every child's flag, and Clone copies child
 * values into a fresh MessageBoxModel. IsDirty and Clone both rely on the constructor having
 * filled every child.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class MessageBoxModelGenerated : MVCEntityModelBase
	{
		
		#region Children
		
		/// <summary>
		/// IsDirty reads these backing fields directly rather than the virtual properties, so
		/// overriding a property getter does not change what IsDirty checks.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _address;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _addressFriendlyname;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _messageBoxOwnerCode;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _messageBoxOwnerCompanyCode;

		private MessageBoxTypeValueNode _messageBoxType;

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _extraInfo;

		private ReadTypeValueNode _readType;

		private MessageTypeValueNode _defaultMessageType;

		
		
		/// <summary>
		/// Each child property is virtual with a protected setter, so only this class and
		/// subclasses can swap the node; the constructor assigns through these setters.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Address
		{
		    get
		    {
				return _address;
		    }
		    protected set
		    {
                _address = value;
		    }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AddressFriendlyname
		{
		    get
		    {
				return _addressFriendlyname;
		    }
		    protected set
		    {
                _addressFriendlyname = value;
		    }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MessageBoxOwnerCode
		{
		    get
		    {
				return _messageBoxOwnerCode;
		    }
		    protected set
		    {
                _messageBoxOwnerCode = value;
		    }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MessageBoxOwnerCompanyCode
		{
		    get
		    {
				return _messageBoxOwnerCompanyCode;
		    }
		    protected set
		    {
                _messageBoxOwnerCompanyCode = value;
		    }
		}
		
		public virtual MessageBoxTypeValueNode MessageBoxType
		{
		    get
		    {
				return _messageBoxType;
		    }
		    protected set
		    {
                _messageBoxType = value;
		    }
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExtraInfo
		{
		    get
		    {
				return _extraInfo;
		    }
		    protected set
		    {
                _extraInfo = value;
		    }
		}
		
		public virtual ReadTypeValueNode ReadType
		{
		    get
		    {
				return _readType;
		    }
		    protected set
		    {
                _readType = value;
		    }
		}
		
		public virtual MessageTypeValueNode DefaultMessageType
		{
		    get
		    {
				return _defaultMessageType;
		    }
		    protected set
		    {
                _defaultMessageType = value;
		    }
		}

		#endregion
        
		#region Node Overriden Members
		
        public override bool IsDirty 
        { 
            get 
            {
				// True when the base reports dirty or any of the eight children does; || stops at
				// the first dirty one. Every field must be non-null here, since each is
				// dereferenced without a check.
				return base.IsDirty
					 || _address.IsDirty
					 || _addressFriendlyname.IsDirty
					 || _messageBoxOwnerCode.IsDirty
					 || _messageBoxOwnerCompanyCode.IsDirty
					 || _messageBoxType.IsDirty
					 || _extraInfo.IsDirty
					 || _readType.IsDirty
					 || _defaultMessageType.IsDirty;
            }
        }	
               

		#endregion
		
		#region Constructors

		/// <summary>
		/// Each child is built and assigned before it is passed to AddChildNode, so the node handed
		/// over is the same instance the field holds and IsDirty inspects.
		/// </summary>
		public MessageBoxModelGenerated() 
            : base()
        {
			
			Address = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Address);
			
			AddressFriendlyname = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(AddressFriendlyname);
			
			MessageBoxOwnerCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(MessageBoxOwnerCode);
			
			MessageBoxOwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(MessageBoxOwnerCompanyCode);
			
			MessageBoxType = new MessageBoxTypeValueNode();
			this.AddChildNode(MessageBoxType);
			
			ExtraInfo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(ExtraInfo);
			
			ReadType = new ReadTypeValueNode();
			this.AddChildNode(ReadType);
			
			DefaultMessageType = new MessageTypeValueNode();
			this.AddChildNode(DefaultMessageType);

			
			// Set after all children exist; MessageBoxModelValidator inherits an OnValidate that
			// accepts every model.
			this.Validator = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModelValidator();
        }

		#endregion
		
		public override object Clone()
        {
            // Plain Clone keeps the source Id and does not mark the copy new.
            return this.Clone(false);
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModel Clone(bool markAsNew)
        {
			// The new instance's constructor builds its own child nodes, so only each child's
			// Value is carried over; the node objects are not shared.
			var n = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModel();
            n.Address.Value = this.Address.Value;
            
            n.AddressFriendlyname.Value = this.AddressFriendlyname.Value;
            
            n.MessageBoxOwnerCode.Value = this.MessageBoxOwnerCode.Value;
            
            n.MessageBoxOwnerCompanyCode.Value = this.MessageBoxOwnerCompanyCode.Value;
            
            n.MessageBoxType.Value = this.MessageBoxType.Value;
            
            n.ExtraInfo.Value = this.ExtraInfo.Value;
            
            n.ReadType.Value = this.ReadType.Value;
            
            n.DefaultMessageType.Value = this.DefaultMessageType.Value;
            
            n.Id.Value = this.Id.Value;
            

            // With markAsNew the copy is marked new and its Id node is replaced by
            // GenerateRandomId, overwriting the Id value copied just above; every other child
            // keeps the source value.
            if (markAsNew)
            {
                n.MarkNew();
                n.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }

			return n;
        }
	}

	
}
