/*
 * Generated base for the document search parameters model. It holds the query inputs as seventeen
 * typed value nodes: text terms, file, name and owner filters, a signed flag, a creation-date
 * range, start and end indexes, and an ordering node. The constructor creates each node, registers
 * it with AddChildNode, and installs the concrete validator last. IsDirty combines the base flag
 * with every node's own flag, so one dirty node is enough for the whole model to report dirty.
 * Outside code can read each node but cannot replace it, because every setter is protected.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [Serializable]
    public abstract class DocumentSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        
        /// <summary>
        /// IsDirty reads these backing fields directly. The constructor fills each one, and each
        /// must stay non-null, since IsDirty dereferences every field it reaches.
        /// </summary>
        private StringValueNode _code;
        
        private StringValueNode _allWords2Search;
        
        private StringValueNode _exactPhrase2Search;
        
        private StringValueNode _oneOrMoreWords2Search;
        
        private StringValueNode _wordsToExclude2Search;
        
        private StringValueNode _fileId;
        
        private StringValueNode _description;
        
        private StringValueNode _name;
        
        private BooleanValueNode _isSigned;
        
        private StringValueNode _userCode;
        
        private StringValueNode _ownerType;
        
        private StringValueNode _ownerReference;
        
        /// <summary>
        /// The two creation-date bounds are separate nodes. The generated validator accepts the
        /// model whatever order the two dates are in.
        /// </summary>
        private DateTimeValueNode _createDateFrom;
        
        private DateTimeValueNode _createDateTo;
        
        /// <summary>
        /// StartIdx and EndIdx are 64-bit index nodes. Neither this class nor its generated
        /// validator enforces any relation between them, such as StartIdx being less than EndIdx.
        /// </summary>
        private Int64ValueNode _startIdx;
        
        private Int64ValueNode _endIdx;
        
        /// <summary>
        /// The ordering choice is kept in its own node type, DocumentSearchOrderParamValueNode, not
        /// in a string node. It is still registered and checked for dirtiness like the other
        /// fields.
        /// </summary>
        private DocumentSearchOrderParamValueNode _orderParam;
        
        /// <summary>
        /// Every property follows this pattern: virtual accessors with a protected setter. A
        /// subclass may override the getter or replace the node, but IsDirty reads the field, not
        /// the property, so an overridden getter does not change what IsDirty inspects.
        /// </summary>
        public virtual StringValueNode Code
        {
            get
            {
                return this._code;
            }
            protected set
            {
                this._code = value;
            }
        }
        
        public virtual StringValueNode AllWords2Search
        {
            get
            {
                return this._allWords2Search;
            }
            protected set
            {
                this._allWords2Search = value;
            }
        }
        
        public virtual StringValueNode ExactPhrase2Search
        {
            get
            {
                return this._exactPhrase2Search;
            }
            protected set
            {
                this._exactPhrase2Search = value;
            }
        }
        
        public virtual StringValueNode OneOrMoreWords2Search
        {
            get
            {
                return this._oneOrMoreWords2Search;
            }
            protected set
            {
                this._oneOrMoreWords2Search = value;
            }
        }
        
        public virtual StringValueNode WordsToExclude2Search
        {
            get
            {
                return this._wordsToExclude2Search;
            }
            protected set
            {
                this._wordsToExclude2Search = value;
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
        
        public virtual StringValueNode OwnerType
        {
            get
            {
                return this._ownerType;
            }
            protected set
            {
                this._ownerType = value;
            }
        }
        
        public virtual StringValueNode OwnerReference
        {
            get
            {
                return this._ownerReference;
            }
            protected set
            {
                this._ownerReference = value;
            }
        }
        
        public virtual DateTimeValueNode CreateDateFrom
        {
            get
            {
                return this._createDateFrom;
            }
            protected set
            {
                this._createDateFrom = value;
            }
        }
        
        public virtual DateTimeValueNode CreateDateTo
        {
            get
            {
                return this._createDateTo;
            }
            protected set
            {
                this._createDateTo = value;
            }
        }
        
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx;
            }
            protected set
            {
                this._startIdx = value;
            }
        }
        
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx;
            }
            protected set
            {
                this._endIdx = value;
            }
        }
        
        public virtual DocumentSearchOrderParamValueNode OrderParam
        {
            get
            {
                return this._orderParam;
            }
            protected set
            {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        /// The || chain stops at the first dirty flag. For example, if base.IsDirty is false and
        /// only StartIdx is dirty, the check walks the earlier fields and returns true at _startIdx
        /// without reading _endIdx or _orderParam. A null field throws NullReferenceException only
        /// when evaluation actually reaches it.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._code.IsDirty || this._allWords2Search.IsDirty || this._exactPhrase2Search.IsDirty || this._oneOrMoreWords2Search.IsDirty || this._wordsToExclude2Search.IsDirty || this._fileId.IsDirty || this._description.IsDirty || this._name.IsDirty || this._isSigned.IsDirty || this._userCode.IsDirty || this._ownerType.IsDirty || this._ownerReference.IsDirty || this._createDateFrom.IsDirty || this._createDateTo.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
            }
        }
        
        /// <summary>
        /// Each node is assigned through its virtual setter and then read back through the property
        /// for AddChildNode. The registered child is therefore the same instance that the property
        /// returns and that IsDirty reads. Because the setters are virtual, a derived override runs
        /// here, before the derived constructor body.
        /// </summary>
        public DocumentSearchQueryParametersModelGenerated()
        {
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.AllWords2Search = new StringValueNode();
            this.AddChildNode(this.AllWords2Search);
            this.ExactPhrase2Search = new StringValueNode();
            this.AddChildNode(this.ExactPhrase2Search);
            this.OneOrMoreWords2Search = new StringValueNode();
            this.AddChildNode(this.OneOrMoreWords2Search);
            this.WordsToExclude2Search = new StringValueNode();
            this.AddChildNode(this.WordsToExclude2Search);
            this.FileId = new StringValueNode();
            this.AddChildNode(this.FileId);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.IsSigned = new BooleanValueNode();
            this.AddChildNode(this.IsSigned);
            this.UserCode = new StringValueNode();
            this.AddChildNode(this.UserCode);
            this.OwnerType = new StringValueNode();
            this.AddChildNode(this.OwnerType);
            this.OwnerReference = new StringValueNode();
            this.AddChildNode(this.OwnerReference);
            this.CreateDateFrom = new DateTimeValueNode();
            this.AddChildNode(this.CreateDateFrom);
            this.CreateDateTo = new DateTimeValueNode();
            this.AddChildNode(this.CreateDateTo);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new DocumentSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // The validator is set only after every child node exists. Its generated OnValidate
            // returns true for any node, so validation of this model never fails at that level.
            this.Validator = new DocumentSearchQueryParametersModelValidator();
        }
    }
}
