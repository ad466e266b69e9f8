/*
 * Defines the fields of a file entity model as ten value nodes. Each node is created and
 * registered as a child node in the constructor, so the tree structure of MVCEntityModelBase
 * contains it. The properties expose the nodes with protected setters, and IsDirty combines the
 * base flag with every node's flag. The constructor also installs a FileModelValidator. Clone
 * copies node values, not node objects, into a new FileModel, and can optionally mark the copy new
 * with a fresh random Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class FileModelGenerated : MVCEntityModelBase
    {
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        public virtual StringValueNode FileId
        {
            get
            {
                return _fileId;
            }
            protected set
            {
                _fileId = value;
            }
        }
        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }
        public virtual StringValueNode Hash
        {
            get
            {
                return _hash;
            }
            protected set
            {
                _hash = value;
            }
        }
        public virtual StringValueNode HashSha1
        {
            get
            {
                return _hashSha1;
            }
            protected set
            {
                _hashSha1 = value;
            }
        }
        public virtual StringValueNode HashSha2
        {
            get
            {
                return _hashSha2;
            }
            protected set
            {
                _hashSha2 = value;
            }
        }
        public virtual SHA2TypeValueNode SHA2Type
        {
            get
            {
                return _sHA2Type;
            }
            protected set
            {
                _sHA2Type = value;
            }
        }
        public virtual StringValueNode Storage
        {
            get
            {
                return _storage;
            }
            protected set
            {
                _storage = value;
            }
        }
        /// <summary>
        /// State uses FileStateValueNode, so it can be compared with an enum member name using ==
        /// and !=.
        /// </summary>
        public virtual FileStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
        public virtual Int64ValueNode DocumentFileId
        {
            get
            {
                return _documentFileId;
            }
            protected set
            {
                _documentFileId = value;
            }
        }
        /// <summary>
        /// Checks if this instance is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // True when the base or any of the ten nodes reports dirty. Every field must be
                // non-null, which the constructor ensures, or this getter throws
                // NullReferenceException. A node added to the model must also be added here, or
                // its changes are not seen.
                return base.IsDirty || _name.IsDirty || _fileId.IsDirty || _description.IsDirty || _hash.IsDirty || _hashSha1.IsDirty || _hashSha2.IsDirty || _sHA2Type.IsDirty || _storage.IsDirty || _state.IsDirty || _documentFileId.IsDirty;
            }
        }
        /// <summary>
        /// Backing fields for the node properties; the constructor fills them through the property
        /// setters.
        /// </summary>
        private StringValueNode _name;
        private StringValueNode _fileId;
        private StringValueNode _description;
        private StringValueNode _hash;
        private StringValueNode _hashSha1;
        private StringValueNode _hashSha2;
        private SHA2TypeValueNode _sHA2Type;
        private StringValueNode _storage;
        private FileStateValueNode _state;
        private Int64ValueNode _documentFileId;
        /// <summary>
        /// Each node is assigned before AddChildNode reads it back through its property, so the
        /// registered child is the same object that IsDirty and Clone later read. A node swapped in
        /// later through a protected setter is not registered by this code.
        /// </summary>
        public FileModelGenerated()
        {
            Name = new StringValueNode();
            this.AddChildNode(Name);
            FileId = new StringValueNode();
            this.AddChildNode(FileId);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            Hash = new StringValueNode();
            this.AddChildNode(Hash);
            HashSha1 = new StringValueNode();
            this.AddChildNode(HashSha1);
            HashSha2 = new StringValueNode();
            this.AddChildNode(HashSha2);
            SHA2Type = new SHA2TypeValueNode();
            this.AddChildNode(SHA2Type);
            Storage = new StringValueNode();
            this.AddChildNode(Storage);
            State = new FileStateValueNode();
            this.AddChildNode(State);
            DocumentFileId = new Int64ValueNode();
            this.AddChildNode(DocumentFileId);
            // The validator's OnValidate accepts every FileModel, so this installs no field-level
            // rules.
            this.Validator = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileModelValidator();
        }
        /// <summary>
        /// Clones with the same Id and without marking the copy new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> will mark cloned instance as new == true.</param>
        /// <returns></returns>
        public virtual global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileModel Clone(bool markAsNew)
        {
            // Constructing a FileModel runs this constructor, so the copy gets its own fresh nodes
            // and validator, and only values are carried over.
            var instance = new global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileModel();
            instance.Name.Value = Name.Value;
            instance.FileId.Value = FileId.Value;
            instance.Description.Value = Description.Value;
            instance.Hash.Value = Hash.Value;
            instance.HashSha1.Value = HashSha1.Value;
            instance.HashSha2.Value = HashSha2.Value;
            instance.SHA2Type.Value = SHA2Type.Value;
            instance.Storage.Value = Storage.Value;
            instance.State.Value = State.Value;
            // The Id value is copied before the optional reset below, so Clone(false) gives a copy
            // with the same identity.
            instance.Id.Value = Id.Value;
            instance.DocumentFileId.Value = DocumentFileId.Value;
            // With markAsNew, the copy is marked new and its Id node is replaced by
            // GenerateRandomId, so it no longer shares the source's identity.
            if (markAsNew)
            {
                instance.MarkNew();
                instance.Id = GenerateRandomId();
            }    
            return instance;            
        }
    }
}
