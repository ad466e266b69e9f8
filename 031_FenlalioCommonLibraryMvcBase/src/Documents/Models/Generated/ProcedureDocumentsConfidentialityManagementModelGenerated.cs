/*
 * Holds the state of a procedure documents confidentiality page as a tree of value nodes:
 * administrative-mode selections, the procedure's documents and tags, company details and bidders
 * grid paging, plus two enum settings kept outside the tree. The constructor takes the starting
 * action and perspective, names the node, then creates each child and registers it with
 * AddChildNode before attaching the validator. IsDirty combines the base flag with every child's
 * flag, so editing any child marks the whole model dirty. The two enum settings are not child
 * nodes and never affect IsDirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use ProcedureDocumentsConfidentialityManagementModel
    /// </summary> 
    [Serializable]
    public abstract class ProcedureDocumentsConfidentialityManagementModelGenerated : MVCInstanceModelBase
    {
        ///<summary>
        ///Enumerator</summary> 
		/// <remarks>The enum should be used instead of this value.</remarks>
		private ProcedureDocumentsConfidentialityManagementInitActionEnum? _initAction;
		/// <summary>
		/// When the field is null, including after a null constructor argument, the first read
		/// writes Index into it. Later reads return that stored value until something else is
		/// assigned.
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementInitActionEnum InitAction
		{
			get { 
			if (!_initAction.HasValue) { _initAction =  ProcedureDocumentsConfidentialityManagementInitActionEnum.Index; }
			return _initAction.Value; }
			set { _initAction = value; }
		}
		private List<string> availableScreenCodes;

        private ProcedureDocumentsConfidentialityManagementPerspectiveEnum? _enumCurrentPerspective = default(ProcedureDocumentsConfidentialityManagementPerspectiveEnum?);
        /// <summary>
        /// Unlike InitAction, this getter returns Default without writing it back, so the field
        /// stays null until a value is assigned. For example, after construction with a null
        /// perspective, every read yields Default.
        /// </summary>
        public ProcedureDocumentsConfidentialityManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return ProcedureDocumentsConfidentialityManagementPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }
        //Children values holders.
        private BooleanValueNode _administrativeModeSelectUserAlso;
        /// <summary>
        /// Each child-node property is filled once in the constructor and registered there. The
        /// protected setter only replaces the field and does not call AddChildNode. IsDirty
        /// dereferences every field, so assigning null through any of these setters makes IsDirty
        /// throw.
        /// </summary>
        public virtual BooleanValueNode AdministrativeModeSelectUserAlso
        {
            get { return _administrativeModeSelectUserAlso; }
            protected set { _administrativeModeSelectUserAlso = value; }
        }
        private StringValueNode _administrativeModeSelectedCompanyCode;
        public virtual StringValueNode AdministrativeModeSelectedCompanyCode
        {
            get { return _administrativeModeSelectedCompanyCode; }
            protected set { _administrativeModeSelectedCompanyCode = value; }
        }
        private StringValueNode _administrativeModeSubmitActionScreenCode;
        public virtual StringValueNode AdministrativeModeSubmitActionScreenCode
        {
            get { return _administrativeModeSubmitActionScreenCode; }
            protected set { _administrativeModeSubmitActionScreenCode = value; }
        }
        private StringValueNode _administrativeModeSubmitActionName;
        public virtual StringValueNode AdministrativeModeSubmitActionName
        {
            get { return _administrativeModeSubmitActionName; }
            protected set { _administrativeModeSubmitActionName = value; }
        }
        private DocumentModelValueNodeCollectionValueNode _procedureDocuments;
        public virtual DocumentModelValueNodeCollectionValueNode ProcedureDocuments
        {
            get { return _procedureDocuments; }
            protected set { _procedureDocuments = value; }
        }
        private StringValueNode _procedureReference;
        public virtual StringValueNode ProcedureReference
        {
            get { return _procedureReference; }
            protected set { _procedureReference = value; }
        }
        private StringValueNode _selectedCompanyName;
        public virtual StringValueNode SelectedCompanyName
        {
            get { return _selectedCompanyName; }
            protected set { _selectedCompanyName = value; }
        }
        private TagModelValueNodeCollectionValueNode _procedureDocumentsTags;
        public virtual TagModelValueNodeCollectionValueNode ProcedureDocumentsTags
        {
            get { return _procedureDocumentsTags; }
            protected set { _procedureDocumentsTags = value; }
        }
        /// <summary>
        /// The three bidders grid values are independent Int32ValueNode children. Nothing in this
        /// class links start index, end index and page number or checks their ranges.
        /// </summary>
        private Int32ValueNode _biddersGridListStartIndex;
        public virtual Int32ValueNode BiddersGridListStartIndex
        {
            get { return _biddersGridListStartIndex; }
            protected set { _biddersGridListStartIndex = value; }
        }
        private Int32ValueNode _biddersGridListEndIndex;
        public virtual Int32ValueNode BiddersGridListEndIndex
        {
            get { return _biddersGridListEndIndex; }
            protected set { _biddersGridListEndIndex = value; }
        }
        private Int32ValueNode _biddersGridListPageNumber;
        public virtual Int32ValueNode BiddersGridListPageNumber
        {
            get { return _biddersGridListPageNumber; }
            protected set { _biddersGridListPageNumber = value; }
        }
        private StringValueNode _inAdminModeSelectorModelKey;
        public virtual StringValueNode InAdminModeSelectorModelKey
        {
            get { return _inAdminModeSelectorModelKey; }
            protected set { _inAdminModeSelectorModelKey = value; }
        }
        /// <summary>
        /// This property is used to determine if the model is "dirty".
        /// If pages, etc. want to customize the dirty logic, they should override this property.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The OR short-circuits: base.IsDirty is tested first, then the twelve children in
                // declaration order, and the first dirty one ends evaluation. For example, if only
                // ProcedureReference is dirty, the five children before it are tested and the six
                // after it are skipped.
                return base.IsDirty || _administrativeModeSelectUserAlso.IsDirty || _administrativeModeSelectedCompanyCode.IsDirty || _administrativeModeSubmitActionScreenCode.IsDirty || _administrativeModeSubmitActionName.IsDirty || _procedureDocuments.IsDirty || _procedureReference.IsDirty || _selectedCompanyName.IsDirty || _procedureDocumentsTags.IsDirty || _biddersGridListStartIndex.IsDirty || _biddersGridListEndIndex.IsDirty || _biddersGridListPageNumber.IsDirty || _inAdminModeSelectorModelKey.IsDirty;
            }
        }

        #region Constructors

        /// <summary>
        /// Either argument may be null. A null initAction makes the first read of InitAction store
        /// Index, and a null initPerspective makes CurrentPerspective report Default.
        /// </summary>
        public ProcedureDocumentsConfidentialityManagementModelGenerated(ProcedureDocumentsConfidentialityManagementInitActionEnum? initAction, ProcedureDocumentsConfidentialityManagementPerspectiveEnum? initPerspective)
            : base()
        {
			_initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier gets a fixed name and this instance as owner, and it is set before
            // any child node is added.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "ProcedureDocumentsConfidentialityManagementModel";
            nodeId.Owner = this;
            NodeId = nodeId;
            // Each child is assigned through its property and then passed to AddChildNode. Once
            // construction finishes, every field that IsDirty reads is non-null.
            AdministrativeModeSelectUserAlso = new BooleanValueNode();
            AddChildNode(AdministrativeModeSelectUserAlso);
            AdministrativeModeSelectedCompanyCode = new StringValueNode();
            AddChildNode(AdministrativeModeSelectedCompanyCode);
            AdministrativeModeSubmitActionScreenCode = new StringValueNode();
            AddChildNode(AdministrativeModeSubmitActionScreenCode);
            AdministrativeModeSubmitActionName = new StringValueNode();
            AddChildNode(AdministrativeModeSubmitActionName);
            ProcedureDocuments = new DocumentModelValueNodeCollectionValueNode();
            AddChildNode(ProcedureDocuments);
            ProcedureReference = new StringValueNode();
            AddChildNode(ProcedureReference);
            SelectedCompanyName = new StringValueNode();
            AddChildNode(SelectedCompanyName);
            ProcedureDocumentsTags = new TagModelValueNodeCollectionValueNode();
            AddChildNode(ProcedureDocumentsTags);
            BiddersGridListStartIndex = new Int32ValueNode();
            AddChildNode(BiddersGridListStartIndex);
            BiddersGridListEndIndex = new Int32ValueNode();
            AddChildNode(BiddersGridListEndIndex);
            BiddersGridListPageNumber = new Int32ValueNode();
            AddChildNode(BiddersGridListPageNumber);
            InAdminModeSelectorModelKey = new StringValueNode();
            AddChildNode(InAdminModeSelectorModelKey);

            // The validator is attached last, after all twelve children exist and are registered.
            Validator = new ProcedureDocumentsConfidentialityManagementModelValidator();
        }

        #endregion
    }
}
