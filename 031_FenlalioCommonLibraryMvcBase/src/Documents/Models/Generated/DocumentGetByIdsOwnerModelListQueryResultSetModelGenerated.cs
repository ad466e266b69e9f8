/*
 * Defines the result-row model for the owner-list-by-document-ids query as a tree of value nodes:
 * a document id, an owner id, a code and an owner type. The constructor creates each node,
 * attaches it as a child and then sets the row's validator. So every field is non-null once
 * construction ends, and dirty tracking can read the fields without checks. IsDirty combines the
 * row's own flag with each child's. The remaining bases here give the validator, which accepts
 * every row, plus a value node, a collection and a collection of value nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated {
    [Serializable]
    public abstract class DocumentGetByIdsOwnerModelListQueryResultSetModelGenerated : MVCModelBase{
    /// <summary>
    /// Backing nodes are created once by the constructor; the setters are protected, so only
    /// subclasses can swap one.
    /// </summary>
    private Int64ValueNode _documentId;
    private Int64ValueNode _ownerId;
    private StringValueNode _code;
    private StringValueNode _ownerType;

		public virtual Int64ValueNode DocumentId
		{
			get 
			{
				return _documentId;
			}
			protected set 
			{
			    _documentId = value;
			}
		}

		public virtual Int64ValueNode OwnerId
		{
			get 
			{
				return _ownerId;
			}
			protected set 
			{
			    _ownerId = value;
			}
		}

		public virtual StringValueNode Code
		{
			get 
			{
				return _code;
			}
			protected set 
			{
			    _code = value;
			}
		}

		public virtual StringValueNode OwnerType
		{
			get 
			{
				return _ownerType;
			}
			protected set 
			{
			    _ownerType = value;
			}
		}
        /// <summary>
        /// True when the base reports a change or any of the four field nodes does; the || stops at
        /// the first dirty part.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _documentId.IsDirty || _ownerId.IsDirty || _code.IsDirty || _ownerType.IsDirty;
            }
        }

        public DocumentGetByIdsOwnerModelListQueryResultSetModelGenerated()
        {
                    // Each node is created and registered with AddChildNode in field order, before
                    // the validator is assigned.
                    DocumentId = new Int64ValueNode();
                    this.AddChildNode(DocumentId);

                    OwnerId = new Int64ValueNode();
                    this.AddChildNode(OwnerId);

                    Code = new StringValueNode();
                    this.AddChildNode(Code);

                    OwnerType = new StringValueNode();
                    this.AddChildNode(OwnerType);
            Validator = new DocumentGetByIdsOwnerModelListQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class DocumentGetByIdsOwnerModelListQueryResultSetModelValidatorGenerated : NodeValidator<DocumentGetByIdsOwnerModelListQueryResultSetModel>
    {
        /// <summary>
        /// Always returns true, so a row never fails validation here.
        /// </summary>
        protected override Boolean OnValidate(DocumentGetByIdsOwnerModelListQueryResultSetModel node)
        {
            Boolean result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class DocumentGetByIdsOwnerModelListQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<DocumentGetByIdsOwnerModelListQueryResultSetModel>
    {
        public DocumentGetByIdsOwnerModelListQueryResultSetModelValueNodeGenerated() { }

        public DocumentGetByIdsOwnerModelListQueryResultSetModelValueNodeGenerated(DocumentGetByIdsOwnerModelListQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public abstract class DocumentGetByIdsOwnerModelListQueryResultSetModelCollectionGenerated : NodeBase<DocumentGetByIdsOwnerModelListQueryResultSetModel>
    {
    }

    [Serializable]
    public abstract class DocumentGetByIdsOwnerModelListQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentGetByIdsOwnerModelListQueryResultSetModelValueNode,DocumentGetByIdsOwnerModelListQueryResultSetModel>
    {
    }
}
