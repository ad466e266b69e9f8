/*
 * Defines the indexed document search parameters as a tree of value nodes on
 * MVCManSearchQueryParametersModelBase: text filters, a signed flag, a creation date range, three
 * lists of codes or ids, two index values and a sort order. The constructor creates each node,
 * adds it as a child and finally assigns the validator, so every field is set before IsDirty or
 * any caller reads it. IsDirty reports a change when the base or any of the seventeen field nodes
 * is dirty. The validator accepts every parameter set. The other bases add value node, collection
 * and collection-of-node types.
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
    public abstract class DocumentIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase{
    /// <summary>
    /// Single-value string filters; each is its own child node with its own dirty state.
    /// </summary>
    private StringValueNode _code;
    private StringValueNode _fileId;
    private StringValueNode _description;
    private StringValueNode _name;
    private BooleanValueNode _isSigned;
    private StringValueNode _userCode;
    private StringValueNode _ownerCode;
    private StringValueNode _ownerType;
    /// <summary>
    /// Creation date bounds held as two independent nodes; the validator below places no rule on
    /// their order.
    /// </summary>
    private DateTimeValueNode _createDateFrom;
    private DateTimeValueNode _createDateTo;
    private StringValueNode _docClassificationUI;
    /// <summary>
    /// Multi-value filters held as string node collections; each is also a child node, so its
    /// changes count toward IsDirty.
    /// </summary>
    private StringValueNodeCollection _userCodes;
    private StringValueNodeCollection _usersGroupUniqueIDs;
    private StringValueNodeCollection _businessUnitUniqueIDs;
    /// <summary>
    /// Start and end indexes as 64-bit nodes; this model enforces no range or order between them.
    /// </summary>
    private Int64ValueNode _startIdx;
    private Int64ValueNode _endIdx;
    /// <summary>
    /// Sort order node from DocumentModel.cs, compared against a member name with == and != rather
    /// than through Equals.
    /// </summary>
    private DocumentIndexedSearchOrderParamValueNode _orderParam;

		/// <summary>
		/// Every property returns its backing node and has a protected setter, so outside code
		/// works through the nodes rather than replacing them.
		/// </summary>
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

		public virtual BooleanValueNode IsSigned
		{
			get 
			{
				return _isSigned;
			}
			protected set 
			{
			    _isSigned = value;
			}
		}

		public virtual StringValueNode UserCode
		{
			get 
			{
				return _userCode;
			}
			protected set 
			{
			    _userCode = value;
			}
		}

		public virtual StringValueNode OwnerCode
		{
			get 
			{
				return _ownerCode;
			}
			protected set 
			{
			    _ownerCode = value;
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

		public virtual DateTimeValueNode CreateDateFrom
		{
			get 
			{
				return _createDateFrom;
			}
			protected set 
			{
			    _createDateFrom = value;
			}
		}

		public virtual DateTimeValueNode CreateDateTo
		{
			get 
			{
				return _createDateTo;
			}
			protected set 
			{
			    _createDateTo = value;
			}
		}

		public virtual StringValueNode DocClassificationUI
		{
			get 
			{
				return _docClassificationUI;
			}
			protected set 
			{
			    _docClassificationUI = value;
			}
		}

		/// <summary>
		/// The list properties expose the same collection instance that the constructor attached as
		/// a child node.
		/// </summary>
		public virtual StringValueNodeCollection UserCodes
		{
			get 
			{
				return _userCodes;
			}
			protected set 
			{
			    _userCodes = value;
			}
		}

		public virtual StringValueNodeCollection UsersGroupUniqueIDs
		{
			get 
			{
				return _usersGroupUniqueIDs;
			}
			protected set 
			{
			    _usersGroupUniqueIDs = value;
			}
		}

		public virtual StringValueNodeCollection BusinessUnitUniqueIDs
		{
			get 
			{
				return _businessUnitUniqueIDs;
			}
			protected set 
			{
			    _businessUnitUniqueIDs = value;
			}
		}

		public virtual Int64ValueNode StartIdx
		{
			get 
			{
				return _startIdx;
			}
			protected set 
			{
			    _startIdx = value;
			}
		}

		public virtual Int64ValueNode EndIdx
		{
			get 
			{
				return _endIdx;
			}
			protected set 
			{
			    _endIdx = value;
			}
		}

		/// <summary>
		/// Exposes the enum node whose string operators treat a blank name as no value.
		/// </summary>
		public virtual DocumentIndexedSearchOrderParamValueNode OrderParam
		{
			get 
			{
				return _orderParam;
			}
			protected set 
			{
			    _orderParam = value;
			}
		}
        /// <summary>
        /// Evaluated left to right with ||, stopping at the first dirty part; a node added to this
        /// class must also be added here, or its changes go unreported.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _code.IsDirty || _fileId.IsDirty || _description.IsDirty || _name.IsDirty || _isSigned.IsDirty || _userCode.IsDirty || _ownerCode.IsDirty || _ownerType.IsDirty || _createDateFrom.IsDirty || _createDateTo.IsDirty || _docClassificationUI.IsDirty || _userCodes.IsDirty || _usersGroupUniqueIDs.IsDirty || _businessUnitUniqueIDs.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }

        public DocumentIndexedSearchQueryParametersModelGenerated()
        {
                    // Each node is created and then attached with AddChildNode, in the same order
                    // as the fields.
                    Code = new StringValueNode();
                    this.AddChildNode(Code);

                    FileId = new StringValueNode();
                    this.AddChildNode(FileId);

                    Description = new StringValueNode();
                    this.AddChildNode(Description);

                    Name = new StringValueNode();
                    this.AddChildNode(Name);

                    IsSigned = new BooleanValueNode();
                    this.AddChildNode(IsSigned);

                    UserCode = new StringValueNode();
                    this.AddChildNode(UserCode);

                    OwnerCode = new StringValueNode();
                    this.AddChildNode(OwnerCode);

                    OwnerType = new StringValueNode();
                    this.AddChildNode(OwnerType);

                    CreateDateFrom = new DateTimeValueNode();
                    this.AddChildNode(CreateDateFrom);

                    CreateDateTo = new DateTimeValueNode();
                    this.AddChildNode(CreateDateTo);

                    DocClassificationUI = new StringValueNode();
                    this.AddChildNode(DocClassificationUI);

                    // Each model starts with its own new collection instances rather than shared
                    // lists.
                    UserCodes = new StringValueNodeCollection();
                    this.AddChildNode(UserCodes);

                    UsersGroupUniqueIDs = new StringValueNodeCollection();
                    this.AddChildNode(UsersGroupUniqueIDs);

                    BusinessUnitUniqueIDs = new StringValueNodeCollection();
                    this.AddChildNode(BusinessUnitUniqueIDs);

                    StartIdx = new Int64ValueNode();
                    this.AddChildNode(StartIdx);

                    EndIdx = new Int64ValueNode();
                    this.AddChildNode(EndIdx);

                    OrderParam = new DocumentIndexedSearchOrderParamValueNode();
                    this.AddChildNode(OrderParam);
            // Assigned last, after all children exist; the validator it creates accepts every
            // parameter set.
            Validator = new DocumentIndexedSearchQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class DocumentIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<DocumentIndexedSearchQueryParametersModel>
    {
        /// <summary>
        /// No checks: the result stays true, so neither missing filters nor reversed date or index
        /// values cause a failure here.
        /// </summary>
        protected override Boolean OnValidate(DocumentIndexedSearchQueryParametersModel node)
        {
            Boolean result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class DocumentIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<DocumentIndexedSearchQueryParametersModel>
    {
        public DocumentIndexedSearchQueryParametersModelValueNodeGenerated() { }

        /// <summary>
        /// Wraps an existing parameters model by forwarding it to MVCModelValueNodeBase.
        /// </summary>
        public DocumentIndexedSearchQueryParametersModelValueNodeGenerated(DocumentIndexedSearchQueryParametersModel value) : base(value) { }
    }

    [Serializable]
    public abstract class DocumentIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<DocumentIndexedSearchQueryParametersModel>
    {
    }

    [Serializable]
    public abstract class DocumentIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentIndexedSearchQueryParametersModelValueNode,DocumentIndexedSearchQueryParametersModel>
    {
    }
}
