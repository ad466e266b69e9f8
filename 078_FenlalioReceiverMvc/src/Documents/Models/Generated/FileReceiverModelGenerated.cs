/*
 * Generated base for the file-receiver entity model, holding eight tree value nodes: name, file
 * id, description, three hash strings, the SHA-2 type and storage. The constructor creates each
 * node, registers it as a child and installs the validator. IsDirty and Clone both dereference
 * those nodes, so they depend on the constructor having run. IsDirty combines the change state of
 * the nodes, while Clone builds a fresh model and copies the values node by node.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Services.Contracts.Documents;
using AlneDex.Services.Community.Contracts;
namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
	[Serializable]
	public abstract class FileReceiverModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Each backing field is set once in the constructor; IsDirty reads these fields directly
		/// rather than going through the virtual properties.
		/// </summary>
		private StringValueNode _name;

		private StringValueNode _fileId;

		private StringValueNode _description;

		private StringValueNode _hash;

		private StringValueNode _hashSha1;

		private StringValueNode _hashSha2;

		private SHA2TypeValueNode _sHA2Type;

		private StringValueNode _storage;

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
		public virtual StringValueNode FileId
		{
			get
			{
				return this._fileId;
			}
			protected set
			{
				this._fileId = value;
			}
		}
		public virtual StringValueNode Description
		{
			get
			{
				return this._description;
			}
			protected set
			{
				this._description = value;
			}
		}
		public virtual StringValueNode Hash
		{
			get
			{
				return this._hash;
			}
			protected set
			{
				this._hash = value;
			}
		}
		public virtual StringValueNode HashSha1
		{
			get
			{
				return this._hashSha1;
			}
			protected set
			{
				this._hashSha1 = value;
			}
		}
		public virtual StringValueNode HashSha2
		{
			get
			{
				return this._hashSha2;
			}
			protected set
			{
				this._hashSha2 = value;
			}
		}
		public virtual SHA2TypeValueNode SHA2Type
		{
			get
			{
				return this._sHA2Type;
			}
			protected set
			{
				this._sHA2Type = value;
			}
		}
		public virtual StringValueNode Storage
		{
			get
			{
				return this._storage;
			}
			protected set
			{
				this._storage = value;
			}
		}
		/// <summary>
		/// True when the entity itself or any one of its eight value nodes reports a change; a
		/// change to a single field, such as Hash, is enough.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this._name.IsDirty || this._fileId.IsDirty || this._description.IsDirty || this._hash.IsDirty || this._hashSha1.IsDirty || this._hashSha2.IsDirty || this._sHA2Type.IsDirty || this._storage.IsDirty;
			}
		}
		/// <summary>
		/// Every node is created and added as a child before the validator is set, so later code
		/// can dereference all eight properties.
		/// </summary>
		public FileReceiverModelGenerated()
		{
			this.Name = new StringValueNode();
			base.AddChildNode(this.Name);
			this.FileId = new StringValueNode();
			base.AddChildNode(this.FileId);
			this.Description = new StringValueNode();
			base.AddChildNode(this.Description);
			this.Hash = new StringValueNode();
			base.AddChildNode(this.Hash);
			this.HashSha1 = new StringValueNode();
			base.AddChildNode(this.HashSha1);
			this.HashSha2 = new StringValueNode();
			base.AddChildNode(this.HashSha2);
			this.SHA2Type = new SHA2TypeValueNode();
			base.AddChildNode(this.SHA2Type);
			this.Storage = new StringValueNode();
			base.AddChildNode(this.Storage);
			base.Validator = new FileReceiverModelValidator();
		}
		/// <summary>
		/// The parameterless clone keeps the original Id.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}
		/// <summary>
		/// Copies each node's Value and the Id into a new model built by its own constructor; with
		/// markAsNew the copy is marked new and gets a random Id instead, so it does not share the
		/// original's identity.
		/// </summary>
		public virtual FileReceiverModel Clone(bool markAsNew)
		{
			FileReceiverModel fileReceiverModel = new FileReceiverModel();
			fileReceiverModel.Name.Value = this.Name.Value;
			fileReceiverModel.FileId.Value = this.FileId.Value;
			fileReceiverModel.Description.Value = this.Description.Value;
			fileReceiverModel.Hash.Value = this.Hash.Value;
			fileReceiverModel.HashSha1.Value = this.HashSha1.Value;
			fileReceiverModel.HashSha2.Value = this.HashSha2.Value;
			fileReceiverModel.SHA2Type.Value = this.SHA2Type.Value;
			fileReceiverModel.Storage.Value = this.Storage.Value;
			fileReceiverModel.Id.Value = base.Id.Value;
			if (markAsNew)
			{
				fileReceiverModel.MarkNew();
				// Replaces the Id copied above with a freshly generated one.
				fileReceiverModel.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return fileReceiverModel;
		}
	}
}
