/*
 * Generated base for one row of document search results. It holds ten typed value nodes: an id,
 * description, file id, name, user code, upload time, signed flag, signature count, and two type
 * strings. The constructor builds each node, registers it with AddChildNode, and then installs the
 * result-set validator. IsDirty reports true when the base or any of these nodes is dirty.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    
    
    [Serializable]
    public abstract class DocumentSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        
        /// <summary>
        /// Id is a 64-bit node while CountSignature is a 32-bit node, so each node type fixes the
        /// numeric range that field can hold.
        /// </summary>
        private Int64ValueNode _id;
        
        private StringValueNode _description;
        
        private StringValueNode _fileId;
        
        private StringValueNode _name;
        
        private StringValueNode _userCode;
        
        private DateTimeValueNode _uploadedDateTime;
        
        private BooleanValueNode _isSigned;
        
        private Int32ValueNode _countSignature;
        
        private StringValueNode _imageType;
        
        private StringValueNode _type;
        
        /// <summary>
        /// Same pattern as every property here: virtual accessors and a protected setter. IsDirty
        /// bypasses them by reading the backing field.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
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
        
        public virtual StringValueNode UserCode
        {
            get
            {
                return this._userCode;
            }
            protected set
            {
                this._userCode = value;
            }
        }
        
        public virtual DateTimeValueNode UploadedDateTime
        {
            get
            {
                return this._uploadedDateTime;
            }
            protected set
            {
                this._uploadedDateTime = value;
            }
        }
        
        public virtual BooleanValueNode IsSigned
        {
            get
            {
                return this._isSigned;
            }
            protected set
            {
                this._isSigned = value;
            }
        }
        
        public virtual Int32ValueNode CountSignature
        {
            get
            {
                return this._countSignature;
            }
            protected set
            {
                this._countSignature = value;
            }
        }
        
        public virtual StringValueNode ImageType
        {
            get
            {
                return this._imageType;
            }
            protected set
            {
                this._imageType = value;
            }
        }
        
        public virtual StringValueNode Type
        {
            get
            {
                return this._type;
            }
            protected set
            {
                this._type = value;
            }
        }
        
        /// <summary>
        /// Short-circuit OR over the base flag and all ten fields in declaration order. For
        /// example, if Name is dirty, the check returns true before _userCode or any later field is
        /// read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._id.IsDirty || this._description.IsDirty || this._fileId.IsDirty || this._name.IsDirty || this._userCode.IsDirty || this._uploadedDateTime.IsDirty || this._isSigned.IsDirty || this._countSignature.IsDirty || this._imageType.IsDirty || this._type.IsDirty;
            }
        }
        
        /// <summary>
        /// Each create-then-AddChildNode pair keeps the property, the registered child and the
        /// field that IsDirty reads as one and the same instance.
        /// </summary>
        public DocumentSearchQueryResultSetModelGenerated()
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.FileId = new StringValueNode();
            this.AddChildNode(this.FileId);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.UserCode = new StringValueNode();
            this.AddChildNode(this.UserCode);
            this.UploadedDateTime = new DateTimeValueNode();
            this.AddChildNode(this.UploadedDateTime);
            this.IsSigned = new BooleanValueNode();
            this.AddChildNode(this.IsSigned);
            this.CountSignature = new Int32ValueNode();
            this.AddChildNode(this.CountSignature);
            this.ImageType = new StringValueNode();
            this.AddChildNode(this.ImageType);
            this.Type = new StringValueNode();
            this.AddChildNode(this.Type);
            // Assigned after all nodes exist. The generated OnValidate returns true for every row.
            this.Validator = new DocumentSearchQueryResultSetModelValidator();
        }
    }
}
