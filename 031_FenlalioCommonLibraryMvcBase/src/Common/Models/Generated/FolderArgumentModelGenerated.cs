/*
 * Entity model for a folder argument, built from three child value nodes: a string name, a string
 * value and a 64-bit folder id. The constructor creates each node, registers it with AddChildNode
 * and attaches a FolderArgumentModelValidator. IsDirty reads those fields, so it relies on that
 * constructor having run. Clone copies the node values plus Id into a new FolderArgumentModel.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated 
{ 
	[Serializable]
	public abstract class FolderArgumentModelGenerated : MVCEntityModelBase
	{
#region Property declarations

		private StringValueNode _name;

		private StringValueNode _value;

		private Int64ValueNode _folderIdId;

		public virtual StringValueNode Name
		{
			get
			{
				return this._name;
			}
			protected set
			{
				this._name = value;
			}
		}

		public virtual StringValueNode Value
		{
			get
			{
				return this._value;
			}
			protected set
			{
				this._value = value;
			}
		}

		public virtual Int64ValueNode FolderIdId
		{
			get
			{
				return this._folderIdId;
			}
			protected set
			{
				this._folderIdId = value;
			}
		}

#endregion Property declarations

#region Read/Write state

		public override bool IsDirty
		{
			get
			{
				// One dirty child makes the whole model dirty; the fields are read without null
				// checks, so the protected setters must never leave them null.
				return base.IsDirty || _name.IsDirty || _value.IsDirty || _folderIdId.IsDirty;
			}
		}

#endregion Read/Write state

#region Constructors
	
		public FolderArgumentModelGenerated() : base()
		{
			Name = new StringValueNode();
			this.AddChildNode(Name);
			Value = new StringValueNode();
			this.AddChildNode(Value);
			FolderIdId = new Int64ValueNode();
			this.AddChildNode(FolderIdId);
			Validator = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValidator();
		}
	
#endregion Constructors

#region ICloneable

		public override object Clone()
		{
			// Equivalent to Clone(false): the copy keeps the source Id.
			return Clone(false);
		}

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel Clone(bool markAsNew)
		{
			FolderArgumentModel instance = new FolderArgumentModel();
			instance.Name.Value = this.Name.Value;
			instance.Value.Value = this.Value.Value;
			instance.Id.Value = this.Id.Value;
			instance.FolderIdId.Value = this.FolderIdId.Value;
			// With markAsNew the copy is marked new and its Id, copied just above, is replaced
			// with a random one.
			if (markAsNew)
			{
				instance.MarkNew();
				instance.Id = MVCEntityModelBase.GenerateRandomId();
				}			
			
			return instance;

		}
#endregion ICloneable

	}
}
