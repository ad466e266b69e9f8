using log4net;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    #region Model

    /// <summary>
    /// Class that represents parameters ValueNode for querying a FenlalioPackages by owner code.
    /// 
    /// Model: Node FenlalioPackageSimpleSearchQueryParameters (FenlalioPackageSimpleSearchQueryParametersModelGenerated)
    /// </summary>
    [System.Serializable]
    public abstract class FenlalioPackageSimpleSearchQueryParametersModelGenerated : MVCModelBase
    {
        #region Private state

        private StringValueNode _requestUniqueIdentifier;
        private StringValueNode _ownerCode;
        private FenlalioPackagePurposeValueNode _packagePurpose;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;

        private FenlalioPackageSimpleSearchOrderParamValueNode _orderParam;
        #endregion

        #region Public accessors

        /// <summary>
        /// The unique identifier for request to send a service.
        /// </summary>
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get { return _requestUniqueIdentifier; }
            protected set { _requestUniqueIdentifier = value; }
        }

        /// <summary>
        /// Represents FenlalioPackage owner code on party that currently is requesting the webservice.
        /// </summary>
        public virtual StringValueNode OwnerCode
        {
            get { return _ownerCode; }
            protected set { _ownerCode = value; }
        }

        /// <summary>
        /// Parameter valuenode for the purpose of the package
        /// </summary>
        public virtual FenlalioPackagePurposeValueNode PackagePurpose
        {
            get { return _packagePurpose; }
            protected set { _packagePurpose = value; }
        }

        /// <summary>
        /// Represents the begining index of records that should be retrived.
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        /// <summary>
        /// Represents the last index of the records that should be retrieved.
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        /// <summary>
        /// Specifies the order parameter in the result set.
        /// </summary>
        public virtual FenlalioPackageSimpleSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }
        #endregion

        #region Dirty Check

        /// <summary>
        /// Change tracking covers the base state plus all six parameter nodes, so a parameter added
        /// to this class must also be ORed in here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _requestUniqueIdentifier.IsDirty || _ownerCode.IsDirty || _packagePurpose.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// All parameter nodes are created and registered before the validator is attached, so the
        /// dirty check never meets a null node.
        /// </summary>
        public FenlalioPackageSimpleSearchQueryParametersModelGenerated()
        {
            RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(RequestUniqueIdentifier);

            OwnerCode = new StringValueNode();
            this.AddChildNode(OwnerCode);

            PackagePurpose = new FenlalioPackagePurposeValueNode();
            this.AddChildNode(PackagePurpose);

            // StartIdx and EndIdx mark the two ends of the requested result range; this class does
            // not check that StartIdx is at most EndIdx or that either one is set.
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);

            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);

            OrderParam = new FenlalioPackageSimpleSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);

            this.Validator = new FenlalioPackageSimpleSearchQueryParametersModelValidator();
        }
        #endregion
    }

    /// <summary>
    /// Validator for FenlalioPackageSimpleSearchQueryParametersModel
    /// 
    /// Model: Node FenlalioPackageSimpleSearchQueryParameters (FenlalioPackageSimpleSearchQueryParametersModelGenerated)
    /// </summary>
    [System.Serializable]
    public abstract class FenlalioPackageSimpleSearchQueryParametersModelValidatorGenerated : NodeValidator<FenlalioPackageSimpleSearchQueryParametersModel>
    {
        /// <summary>
        /// No rule is checked yet, so any combination of parameters passes, including an empty
        /// owner code or a reversed range.
        /// </summary>
        protected override bool OnValidate(FenlalioPackageSimpleSearchQueryParametersModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
    #endregion

    #region Value Node

    /// <summary>
    /// Value Node for FenlalioPackageSimpleSearchQueryParametersModel
    /// 
    /// Model: Node FenlalioPackageSimpleSearchQueryParameters (FenlalioPackageSimpleSearchQueryParametersModelGenerated)
    /// </summary>
    [System.Serializable]
    public abstract class FenlalioPackageSimpleSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<FenlalioPackageSimpleSearchQueryParametersModel>
    {
        #region Constructors

        public FenlalioPackageSimpleSearchQueryParametersModelValueNodeGenerated()
        { }

        public FenlalioPackageSimpleSearchQueryParametersModelValueNodeGenerated(FenlalioPackageSimpleSearchQueryParametersModel value)
            : base(value)
        { }

        #endregion
    }
    #endregion

    #region Collection

    /// <summary>
    /// Collection for FenlalioPackageSimpleSearchQueryParametersModel
    /// 
    /// Model: Node FenlalioPackageSimpleSearchQueryParameters (FenlalioPackageSimpleSearchQueryParametersModelGenerated)
    /// </summary>
    [System.Serializable]
    public abstract class FenlalioPackageSimpleSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioPackageSimpleSearchQueryParametersModel>
    {
    }
    #endregion

    #region Value Node Collection

    /// <summary>
    /// Value Node Collection for FenlalioPackageSimpleSearchQueryParametersModelValueNode
    /// 
    /// Model: Node FenlalioPackageSimpleSearchQueryParameters (FenlalioPackageSimpleSearchQueryParametersModelGenerated)
    /// </summary>
    [System.Serializable]
    public abstract class FenlalioPackageSimpleSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FenlalioPackageSimpleSearchQueryParametersModelValueNode, FenlalioPackageSimpleSearchQueryParametersModel>
    {
    }

    #endregion
}
