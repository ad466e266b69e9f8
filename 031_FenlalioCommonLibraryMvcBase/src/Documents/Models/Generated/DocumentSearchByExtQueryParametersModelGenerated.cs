/*
 * Search request model built as a tree of typed value nodes, one per search criterion. The
 * constructor creates each node, registers it as a child of this model and then attaches the
 * validator, so every node exists before any caller can read it. IsDirty reports a change when the
 * model's own flag or any child's flag is set. Properties hand out the nodes themselves, and their
 * protected setters mean outside code edits a criterion through its node rather than by swapping
 * the node.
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
	public abstract class DocumentSearchByExtQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase 
    {
     	#region Fields

        /// <summary>
        /// Each field is assigned once in the constructor and read directly by IsDirty, which would
        /// throw if any were left null.
        /// </summary>
        private StringValueNode _allWords2Search;
    	private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _onlyImages;
    	private StringValueNode _fileId;
    	private StringValueNode _description;
    	private StringValueNode _name;
    	private DateTimeValueNode _createDateFrom;
    	private DateTimeValueNode _createDateTo;
    	private StringValueNode _fileExtentions;
    	private StringValueNode _code;
    	/// <summary>
    	/// A collection node, so a search can carry several attachment ids at once.
    	/// </summary>
    	private StringValueNodeCollection _attachementIds;
    	private StringValueNode _storageType;
    	/// <summary>
    	/// Start and end index use 64-bit nodes, so paging bounds are not capped at the int range.
    	/// </summary>
    	private Int64ValueNode _startIdx;
    	private Int64ValueNode _endIdx;
    	/// <summary>
    	/// Sort order node that also compares against strings by enum member name.
    	/// </summary>
    	private DocumentSearchByExtOrderParamValueNode _orderParam;
		#endregion
		#region Properties
		/// <summary>
		/// Getters return the live node, so a caller reading AllWords2Search and changing its value
		/// edits this model directly.
		/// </summary>
		public virtual StringValueNode AllWords2Search {
		    get {
				return this._allWords2Search;
			}
			protected set
			{
				this._allWords2Search = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode OnlyImages {
		    get {
				return this._onlyImages;
			}
			protected set
			{
				this._onlyImages = value;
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
		public virtual StringValueNode Description {
		    get {
				return this._description;
			}
			protected set
			{
				this._description = value;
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
		public virtual DateTimeValueNode CreateDateFrom {
		    get {
				return this._createDateFrom;
			}
			protected set
			{
				this._createDateFrom = value;
			}
		}
		public virtual DateTimeValueNode CreateDateTo {
		    get {
				return this._createDateTo;
			}
			protected set
			{
				this._createDateTo = value;
			}
		}
		public virtual StringValueNode FileExtentions {
		    get {
				return this._fileExtentions;
			}
			protected set
			{
				this._fileExtentions = value;
			}
		}
		public virtual StringValueNode Code {
		    get {
				return this._code;
			}
			protected set
			{
				this._code = value;
			}
		}
		public virtual StringValueNodeCollection AttachementIds {
		    get {
				return this._attachementIds;
			}
			protected set
			{
				this._attachementIds = value;
			}
		}
		public virtual StringValueNode StorageType {
		    get {
				return this._storageType;
			}
			protected set
			{
				this._storageType = value;
			}
		}
		public virtual Int64ValueNode StartIdx {
		    get {
				return this._startIdx;
			}
			protected set
			{
				this._startIdx = value;
			}
		}
		public virtual Int64ValueNode EndIdx {
		    get {
				return this._endIdx;
			}
			protected set
			{
				this._endIdx = value;
			}
		}
		public virtual DocumentSearchByExtOrderParamValueNode OrderParam {
		    get {
				return this._orderParam;
			}
			protected set
			{
				this._orderParam = value;
			}
		}
		#endregion
        #region Constructors

                /// <summary>
                /// Each property is assigned before AddChildNode reads it back, so the registered
                /// child and the property refer to the same node; children are added in the order
                /// listed.
                /// </summary>
                public DocumentSearchByExtQueryParametersModelGenerated() : base()
        {
				// child mappings generation
				this.AllWords2Search   = new StringValueNode();
				this.AddChildNode(this.AllWords2Search);
				this.OnlyImages   = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				this.AddChildNode(this.OnlyImages);
				this.FileId   = new StringValueNode();
				this.AddChildNode(this.FileId);
				this.Description   = new StringValueNode();
				this.AddChildNode(this.Description);
				this.Name   = new StringValueNode();
				this.AddChildNode(this.Name);
				this.CreateDateFrom   = new DateTimeValueNode();
				this.AddChildNode(this.CreateDateFrom);
				this.CreateDateTo   = new DateTimeValueNode();
				this.AddChildNode(this.CreateDateTo);
				this.FileExtentions   = new StringValueNode();
				this.AddChildNode(this.FileExtentions);
				this.Code   = new StringValueNode();
				this.AddChildNode(this.Code);
				// AttachementIds starts as a new collection node, not null.
				this.AttachementIds   = new StringValueNodeCollection();
				this.AddChildNode(this.AttachementIds);
				this.StorageType   = new StringValueNode();
				this.AddChildNode(this.StorageType);
				this.StartIdx   = new Int64ValueNode();
				this.AddChildNode(this.StartIdx);
				this.EndIdx   = new Int64ValueNode();
				this.AddChildNode(this.EndIdx);
				this.OrderParam   = new DocumentSearchByExtOrderParamValueNode();
				this.AddChildNode(this.OrderParam);
				// Attached after all children exist; the inherited OnValidate returns true for
				// every model.
				this.Validator = new DocumentSearchByExtQueryParametersModelValidator();
        }
	
        #endregion
        /// <summary>
        /// Short-circuit OR over the base flag and all fourteen child flags; evaluation stops at
        /// the first true, so with only EndIdx changed every earlier flag is checked before true is
        /// returned.
        /// </summary>
        public override Boolean IsDirty {
		    get {
                return base.IsDirty || this._allWords2Search.IsDirty || this._onlyImages.IsDirty || this._fileId.IsDirty || this._description.IsDirty || this._name.IsDirty || this._createDateFrom.IsDirty || this._createDateTo.IsDirty || this._fileExtentions.IsDirty || this._code.IsDirty || this._attachementIds.IsDirty || this._storageType.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
			}
		}	
	}
}
