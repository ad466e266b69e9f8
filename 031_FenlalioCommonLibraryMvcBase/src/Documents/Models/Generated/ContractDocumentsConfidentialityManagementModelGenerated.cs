/*
 * Generated base layer for the contract documents confidentiality model, an instance model whose
 * state is a tree of typed value nodes, one per field, alongside validator, value node and
 * collection bases. The constructor stores the nullable init action and perspective, names the
 * node after the model and owns it by this instance. It then creates each value node, registers it
 * as a child and finally installs the validator. IsDirty reports a change when the base or any of
 * the twelve child nodes reports one. The concrete classes in
 * ContractDocumentsConfidentialityManagementModel.cs derive from these abstract bases.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated {
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable()]
    public abstract class ContractDocumentsConfidentialityManagementModelGenerated : MVCInstanceModelBase {
        
        /// <summary>
        /// Null until set. The InitAction getter fills it with Index on first read, so the
        /// constructor's null and an explicit Index read the same.
        /// </summary>
        private Nullable<ContractDocumentsConfidentialityManagementInitActionEnum> _initAction;
        
        /// <summary>
        /// Null means no perspective was chosen. CurrentPerspective reports Default for it but
        /// never writes that back.
        /// </summary>
        private Nullable<ContractDocumentsConfidentialityManagementPerspectiveEnum> _enumCurrentPerspective = default(Nullable<ContractDocumentsConfidentialityManagementPerspectiveEnum>);
        
        private BooleanValueNode _administrativeModeSelectUserAlso;
        
        private StringValueNode _administrativeModeSelectedCompanyCode;
        
        private StringValueNode _administrativeModeSubmitActionScreenCode;
        
        private StringValueNode _administrativeModeSubmitActionName;
        
        private StringValueNode _contractReference;
        
        private StringValueNode _selectedCompanyName;
        
        /// <summary>
        /// Collection node of document value nodes. Its dirty check uses a cast to the collection's
        /// own NodeBase type rather than NodeBase&lt;INode&gt;.
        /// </summary>
        private DocumentModelValueNodeCollectionValueNode _contractDocuments;
        
        private TagModelValueNodeCollectionValueNode _contractDocumentsTags;
        
        /// <summary>
        /// Start index, end index and page number for the bidders grid are three independent Int32
        /// nodes. Nothing in this class keeps them consistent with one another.
        /// </summary>
        private Int32ValueNode _biddersGridListStartIndex;
        
        private Int32ValueNode _biddersGridListEndIndex;
        
        private Int32ValueNode _biddersGridListPageNumber;
        
        private StringValueNode _inAdminModeSelectorModelKey;
        
        /// <summary>
        /// Reading has a side effect: a missing value is replaced by Index and stored. For example,
        /// a model built with initAction null reports Index here, and _initAction holds Index from
        /// then on.
        /// </summary>
        public ContractDocumentsConfidentialityManagementInitActionEnum InitAction {
            get {
                if ((this._initAction.HasValue == false)) {
                    this._initAction = ContractDocumentsConfidentialityManagementInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set {
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// Unlike InitAction, the getter leaves the field null and returns Default on each read. A
        /// later set of any value, Default included, is stored as given.
        /// </summary>
        public ContractDocumentsConfidentialityManagementPerspectiveEnum CurrentPerspective {
            get {
                if ((this._enumCurrentPerspective.HasValue == false)) {
                    return ContractDocumentsConfidentialityManagementPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Each protected setter only stores the field. A node swapped in by a subclass is not
        /// registered as a child unless AddChildNode is also called, yet IsDirty will read the new
        /// node.
        /// </summary>
        public virtual BooleanValueNode AdministrativeModeSelectUserAlso {
            get {
                return this._administrativeModeSelectUserAlso;
            }
            protected set {
                this._administrativeModeSelectUserAlso = value;
            }
        }
        
        public virtual StringValueNode AdministrativeModeSelectedCompanyCode {
            get {
                return this._administrativeModeSelectedCompanyCode;
            }
            protected set {
                this._administrativeModeSelectedCompanyCode = value;
            }
        }
        
        public virtual StringValueNode AdministrativeModeSubmitActionScreenCode {
            get {
                return this._administrativeModeSubmitActionScreenCode;
            }
            protected set {
                this._administrativeModeSubmitActionScreenCode = value;
            }
        }
        
        public virtual StringValueNode AdministrativeModeSubmitActionName {
            get {
                return this._administrativeModeSubmitActionName;
            }
            protected set {
                this._administrativeModeSubmitActionName = value;
            }
        }
        
        public virtual StringValueNode ContractReference {
            get {
                return this._contractReference;
            }
            protected set {
                this._contractReference = value;
            }
        }
        
        public virtual StringValueNode SelectedCompanyName {
            get {
                return this._selectedCompanyName;
            }
            protected set {
                this._selectedCompanyName = value;
            }
        }
        
        public virtual DocumentModelValueNodeCollectionValueNode ContractDocuments {
            get {
                return this._contractDocuments;
            }
            protected set {
                this._contractDocuments = value;
            }
        }
        
        public virtual TagModelValueNodeCollectionValueNode ContractDocumentsTags {
            get {
                return this._contractDocumentsTags;
            }
            protected set {
                this._contractDocumentsTags = value;
            }
        }
        
        public virtual Int32ValueNode BiddersGridListStartIndex {
            get {
                return this._biddersGridListStartIndex;
            }
            protected set {
                this._biddersGridListStartIndex = value;
            }
        }
        
        public virtual Int32ValueNode BiddersGridListEndIndex {
            get {
                return this._biddersGridListEndIndex;
            }
            protected set {
                this._biddersGridListEndIndex = value;
            }
        }
        
        public virtual Int32ValueNode BiddersGridListPageNumber {
            get {
                return this._biddersGridListPageNumber;
            }
            protected set {
                this._biddersGridListPageNumber = value;
            }
        }
        
        public virtual StringValueNode InAdminModeSelectorModelKey {
            get {
                return this._inAdminModeSelectorModelKey;
            }
            protected set {
                this._inAdminModeSelectorModelKey = value;
            }
        }
        
        private List<string> availableScreenCodes;
        /// <summary>
        /// The || chain short-circuits, so it stops at the first dirty node: if base.IsDirty is
        /// true, no child is consulted. Every field is dereferenced directly, so each must stay
        /// non-null after construction or this getter throws NullReferenceException.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty || 
                        ((NodeBase<INode>)(this._administrativeModeSelectUserAlso)).IsDirty || 
                        ((NodeBase<INode>)(this._administrativeModeSelectedCompanyCode)).IsDirty || 
                        ((NodeBase<INode>)(this._administrativeModeSubmitActionScreenCode)).IsDirty || 
                        ((NodeBase<INode>)(this._administrativeModeSubmitActionName)).IsDirty || 
                        ((NodeBase<INode>)(this._contractReference)).IsDirty || 
                        ((NodeBase<INode>)(this._selectedCompanyName)).IsDirty || 
                        ((NodeBase<NodeBase<DocumentModelValueNode>>)(this._contractDocuments)).IsDirty || 
                        ((NodeBase<NodeBase<TagModelValueNode>>)(this._contractDocumentsTags)).IsDirty || 
                        ((NodeBase<INode>)(this._biddersGridListStartIndex)).IsDirty || 
                        ((NodeBase<INode>)(this._biddersGridListEndIndex)).IsDirty || 
                        ((NodeBase<INode>)(this._biddersGridListPageNumber)).IsDirty || 
                        ((NodeBase<INode>)(this._inAdminModeSelectorModelKey)).IsDirty);
            }
        }
        
        /// <summary>
        /// Both nullable arguments are stored as given before any node exists. The getters above
        /// then apply their fallbacks when a value is null.
        /// </summary>
        public ContractDocumentsConfidentialityManagementModelGenerated(Nullable<ContractDocumentsConfidentialityManagementInitActionEnum> initAction, Nullable<ContractDocumentsConfidentialityManagementPerspectiveEnum> initPerspective) {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Naming the node and setting its Owner to this model happens before any children are
            // added.
            NodeIdentifier _newNodeId;
            _newNodeId = new NodeIdentifier();
            _newNodeId.Name = "ContractDocumentsConfidentialityManagementModel";
            _newNodeId.Owner = this;
            this.NodeId = _newNodeId;
            // Each field is first assigned through its protected setter and then added as a child,
            // so the field and the child list hold the same instance.
            this.AdministrativeModeSelectUserAlso = new BooleanValueNode();
            this.AddChildNode(this.AdministrativeModeSelectUserAlso);
            this.AdministrativeModeSelectedCompanyCode = new StringValueNode();
            this.AddChildNode(this.AdministrativeModeSelectedCompanyCode);
            this.AdministrativeModeSubmitActionScreenCode = new StringValueNode();
            this.AddChildNode(this.AdministrativeModeSubmitActionScreenCode);
            this.AdministrativeModeSubmitActionName = new StringValueNode();
            this.AddChildNode(this.AdministrativeModeSubmitActionName);
            this.ContractReference = new StringValueNode();
            this.AddChildNode(this.ContractReference);
            this.SelectedCompanyName = new StringValueNode();
            this.AddChildNode(this.SelectedCompanyName);
            this.ContractDocuments = new DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ContractDocuments);
            this.ContractDocumentsTags = new TagModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ContractDocumentsTags);
            this.BiddersGridListStartIndex = new Int32ValueNode();
            this.AddChildNode(this.BiddersGridListStartIndex);
            this.BiddersGridListEndIndex = new Int32ValueNode();
            this.AddChildNode(this.BiddersGridListEndIndex);
            this.BiddersGridListPageNumber = new Int32ValueNode();
            this.AddChildNode(this.BiddersGridListPageNumber);
            this.InAdminModeSelectorModelKey = new StringValueNode();
            this.AddChildNode(this.InAdminModeSelectorModelKey);
            // The validator is created last, after every child node exists. It is the concrete
            // subclass from the wrapper file.
            this.Validator = new ContractDocumentsConfidentialityManagementModelValidator();
        }
    }
    
    [Serializable()]
    public abstract class ContractDocumentsConfidentialityManagementModelValidatorGenerated : NodeValidator<ContractDocumentsConfidentialityManagementModel> {
        
        /// <summary>
        /// Accepts every model: ret starts true and no field is examined before it is returned.
        /// </summary>
        protected override bool OnValidate(ContractDocumentsConfidentialityManagementModel node) {
            bool ret = true;
            return ret;
        }
    }
    
    [Serializable()]
    public abstract class ContractDocumentsConfidentialityManagementModelValueNodeGenerated : MVCModelValueNodeBase<ContractDocumentsConfidentialityManagementModel> {
        
        public ContractDocumentsConfidentialityManagementModelValueNodeGenerated() {
        }
        
        /// <summary>
        /// Forwards the model instance to MVCModelValueNodeBase without touching it.
        /// </summary>
        public ContractDocumentsConfidentialityManagementModelValueNodeGenerated(ContractDocumentsConfidentialityManagementModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Adds nothing to NodeBase beyond fixing its element type to the concrete model.
    /// </summary>
    [Serializable()]
    public abstract class ContractDocumentsConfidentialityManagementModelCollectionGenerated : NodeBase<ContractDocumentsConfidentialityManagementModel> {
    }
    
    /// <summary>
    /// Pairs the value node type with its model type for MVCModelValueNodeCollectionBase and adds
    /// no members.
    /// </summary>
    [Serializable()]
    public abstract class ContractDocumentsConfidentialityManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractDocumentsConfidentialityManagementModelValueNode, ContractDocumentsConfidentialityManagementModel> {
    }
}
