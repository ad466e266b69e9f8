/*
 * Model for one search result row, built as a tree of seven typed value nodes. The constructor
 * creates each node, registers it as a child and then attaches the validator, so all nodes exist
 * before use. IsDirty is true when the model's own flag or any child's flag is set. Properties
 * expose the live nodes with protected setters, so callers change values through the nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Archive.Client;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
	public abstract class DocumentSearchByExtQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase 
    {
     	#region Fields

        /// <summary>
        /// Set once in the constructor and read directly by IsDirty, which would throw on a null
        /// field.
        /// </summary>
        private Int64ValueNode _id;
    	private StringValueNode _description;
    	private StringValueNode _fileId;
    	private StringValueNode _name;
    	private DateTimeValueNode _uploadedDateTime;
    	private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isSigned;
    	private StringValueNode _type;
		#endregion
		#region Properties
		public virtual Int64ValueNode Id {
		    get {
				return this._id;
			}
			protected set
			{
				this._id = value;
			}
		}
		public virtual StringValueNode Description {
		    get {
				return this._description;
			}
			protected set
			{
				this._description = value;
			}
		}
		public virtual StringValueNode FileId {
		    get {
				return this._fileId;
			}
			protected set
			{
				this._fileId = value;
			}
		}
		public virtual StringValueNode Name {
		    get {
				return this._name;
			}
			protected set
			{
				this._name = value;
			}
		}
		public virtual DateTimeValueNode UploadedDateTime {
		    get {
				return this._uploadedDateTime;
			}
			protected set
			{
				this._uploadedDateTime = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSigned {
		    get {
				return this._isSigned;
			}
			protected set
			{
				this._isSigned = value;
			}
		}
		public virtual StringValueNode Type {
		    get {
				return this._type;
			}
			protected set
			{
				this._type = value;
			}
		}
		#endregion
        #region Constructors

                /// <summary>
                /// Each property is assigned before AddChildNode reads it back, keeping the
                /// registered child and the property the same node.
                /// </summary>
                public DocumentSearchByExtQueryResultSetModelGenerated() : base()
        {
				// child mappings generation
				this.Id   = new Int64ValueNode();
				this.AddChildNode(this.Id);
				this.Description   = new StringValueNode();
				this.AddChildNode(this.Description);
				this.FileId   = new StringValueNode();
				this.AddChildNode(this.FileId);
				this.Name   = new StringValueNode();
				this.AddChildNode(this.Name);
				this.UploadedDateTime   = new DateTimeValueNode();
				this.AddChildNode(this.UploadedDateTime);
				this.IsSigned   = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				this.AddChildNode(this.IsSigned);
				this.Type   = new StringValueNode();
				this.AddChildNode(this.Type);
				// Set last; the inherited OnValidate accepts every row.
				this.Validator = new DocumentSearchByExtQueryResultSetModelValidator();
        }
	
        #endregion
        /// <summary>
        /// Short-circuit OR over the base flag and the seven child flags, stopping at the first
        /// true; if only Type changed, all earlier flags are checked before true is returned.
        /// </summary>
        public override Boolean IsDirty {
		    get {
                return base.IsDirty || this._id.IsDirty || this._description.IsDirty || this._fileId.IsDirty || this._name.IsDirty || this._uploadedDateTime.IsDirty || this._isSigned.IsDirty || this._type.IsDirty;
			}
		}	
	}
}
