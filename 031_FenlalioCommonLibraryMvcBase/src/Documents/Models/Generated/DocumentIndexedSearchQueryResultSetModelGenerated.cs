/*
 * Defines one row of an indexed document search result as twelve typed value nodes: Id,
 * Description, FileId, Name, UserCode, UploadedDateTime, IsSigned, CountSignature, ImageType,
 * Type, DocClassificationUI and DocClassificationDesc. The constructor creates every node,
 * registers each with AddChildNode, and then installs the concrete validator. IsDirty joins the
 * base flag with each node's own flag, so a change to any single value marks the whole row as
 * changed.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
	public abstract class DocumentIndexedSearchQueryResultSetModelGenerated : MVCModelBase
	{

        #region Private Fields

        /// <summary>
        /// Every field is set in the constructor and not replaced anywhere else in this class, so
        /// IsDirty reads them without null checks. If a subclass sets one to null through a
        /// protected setter, IsDirty will throw a NullReferenceException.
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
        private StringValueNode _docClassificationUI;
        private StringValueNode _docClassificationDesc;

        #endregion



        #region Public Properties
        /// <summary>
        /// The properties are virtual and have protected setters. Code outside the hierarchy
        /// changes a value through the node object, and only subclasses can swap in a different
        /// node.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        public virtual StringValueNode FileId
        {
            get { return _fileId; }
            protected set { _fileId = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }

        public virtual DateTimeValueNode UploadedDateTime
        {
            get { return _uploadedDateTime; }
            protected set { _uploadedDateTime = value; }
        }

        public virtual BooleanValueNode IsSigned
        {
            get { return _isSigned; }
            protected set { _isSigned = value; }
        }

        public virtual Int32ValueNode CountSignature
        {
            get { return _countSignature; }
            protected set { _countSignature = value; }
        }

        public virtual StringValueNode ImageType
        {
            get { return _imageType; }
            protected set { _imageType = value; }
        }

        public virtual StringValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }

        public virtual StringValueNode DocClassificationUI
        {
            get { return _docClassificationUI; }
            protected set { _docClassificationUI = value; }
        }

        public virtual StringValueNode DocClassificationDesc
        {
            get { return _docClassificationDesc; }
            protected set { _docClassificationDesc = value; }
        }

		

		/// <summary>
		/// Evaluation short-circuits at the first dirty source, checking the base flag first and
		/// then the fields in declaration order. For example, if only IsSigned changed, the base
		/// flag and the six nodes before it are checked and the remaining five are skipped.
		/// </summary>
		public override bool IsDirty
		{
		    get
		    {
		        return base.IsDirty
		               || _id.IsDirty
		               || _description.IsDirty
		               || _fileId.IsDirty
		               || _name.IsDirty
		               || _userCode.IsDirty
		               || _uploadedDateTime.IsDirty
		               || _isSigned.IsDirty
		               || _countSignature.IsDirty
		               || _imageType.IsDirty
		               || _type.IsDirty
		               || _docClassificationUI.IsDirty
		               || _docClassificationDesc.IsDirty;
		    }
		}
		#endregion

		/// <summary>
		/// Nodes are built in field declaration order. A new field needs a node created here, an
		/// AddChildNode call and a term in IsDirty; without the node, IsDirty dereferences null.
		/// </summary>
		public DocumentIndexedSearchQueryResultSetModelGenerated():base()
		{	
			Id = new Int64ValueNode();
            // Registers the node as a child of this model. Every node below follows the same
            // create-then-register pair.
            AddChildNode(Id);

            Description = new StringValueNode();
            AddChildNode(Description);

            FileId = new StringValueNode();
            AddChildNode(FileId);

            Name = new StringValueNode();
            AddChildNode(Name);

            UserCode = new StringValueNode();
            AddChildNode(UserCode);

            UploadedDateTime = new DateTimeValueNode();
            AddChildNode(UploadedDateTime);

            IsSigned = new BooleanValueNode();
            AddChildNode(IsSigned);

            CountSignature = new Int32ValueNode();
            AddChildNode(CountSignature);

            ImageType = new StringValueNode();
            AddChildNode(ImageType);

            Type = new StringValueNode();
            AddChildNode(Type);

            DocClassificationUI = new StringValueNode();
            AddChildNode(DocClassificationUI);

            DocClassificationDesc = new StringValueNode();
            AddChildNode(DocClassificationDesc);

            // Assigned last, after all child nodes exist. The concrete validator's OnValidate
            // returns true for every row.
            Validator = new DocumentIndexedSearchQueryResultSetModelValidator();
		}

	}
}
