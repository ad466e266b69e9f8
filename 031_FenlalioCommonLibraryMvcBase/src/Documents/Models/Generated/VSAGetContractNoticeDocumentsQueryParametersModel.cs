/*
 * Holds three query inputs as a model: a string identifier and two 64-bit integers, StartIdx and
 * EndIdx, each in a value node. The constructor creates each node, registers it as a child and
 * then sets the validator. IsDirty reports a change in the base model or in any of the three
 * nodes. The companion classes wrap the model in a value node, hold it in a collection, or
 * validate it, and the validator adds no conditions of its own.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#pragma warning disable 169       //Unused class member

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    ///<summary>
    /// VSAGetContractNoticeDocumentsQueryParametersModelGenerated
    ///</summary>
    [Serializable]
    public abstract class VSAGetContractNoticeDocumentsQueryParametersModelGenerated : MVCModelBase
    {
        ///<summary>
        /// ContractNoticeUniqueIdentifier
        ///</summary>
        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get { return this._contractNoticeUniqueIdentifier; }
            protected set { this._contractNoticeUniqueIdentifier = value; }
        }

        private StringValueNode _contractNoticeUniqueIdentifier;

        ///<summary>
        /// StartIdx
        ///</summary>
        public virtual Int64ValueNode StartIdx
        {
            // Nothing in this model ties StartIdx to EndIdx. Any pair of 64-bit values passes this
            // model's validator, including a start above the end.
            get { return this._startIdx; }
            protected set { this._startIdx = value; }
        }

        private Int64ValueNode _startIdx;

        ///<summary>
        /// EndIdx
        ///</summary>
        public virtual Int64ValueNode EndIdx
        {
            get { return this._endIdx; }
            protected set { this._endIdx = value; }
        }

        private Int64ValueNode _endIdx;

        [JsonIgnore]
        public override bool IsDirty
        {
            get
            {
                // Reads the backing fields and stops at the first dirty one. A changed identifier
                // returns true without checking either bound.
                return
                    base.IsDirty ||
                    this._contractNoticeUniqueIdentifier.IsDirty ||
                    this._startIdx.IsDirty ||
                    this._endIdx.IsDirty;
            }
        }

        public VSAGetContractNoticeDocumentsQueryParametersModelGenerated()
        {
            // Each node is created, stored and then registered, so all three fields are non-null
            // before IsDirty can be read.
            this.ContractNoticeUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ContractNoticeUniqueIdentifier);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);

            // Set last, once all children are registered.
            this.Validator = new VSAGetContractNoticeDocumentsQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class VSAGetContractNoticeDocumentsQueryParametersModelValidatorGenerated : NodeValidator<VSAGetContractNoticeDocumentsQueryParametersModel>
    {
        protected override bool OnValidate(VSAGetContractNoticeDocumentsQueryParametersModel node)
        {
            // Returns true without reading node, so neither the identifier nor the bounds are
            // constrained here.
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract class VSAGetContractNoticeDocumentsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<VSAGetContractNoticeDocumentsQueryParametersModel>
    {
        public VSAGetContractNoticeDocumentsQueryParametersModelValueNodeGenerated()
        { }

        /// <summary>
        /// Passes the given parameters model to the base value node.
        /// </summary>
        public VSAGetContractNoticeDocumentsQueryParametersModelValueNodeGenerated(VSAGetContractNoticeDocumentsQueryParametersModel value) : base(value)
        { }
    }

    [Serializable]
    public abstract class VSAGetContractNoticeDocumentsQueryParametersModelCollectionGenerated : NodeBase<VSAGetContractNoticeDocumentsQueryParametersModel>
    { }

    /// <summary>
    /// The first type argument is the value-node wrapper and the second is the model it carries.
    /// </summary>
    [Serializable]
    public abstract class VSAGetContractNoticeDocumentsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VSAGetContractNoticeDocumentsQueryParametersModelValueNode, VSAGetContractNoticeDocumentsQueryParametersModel>
    { }

}

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    ///<summary>
    /// VSAGetContractNoticeDocumentsQueryParametersModel
    ///</summary>
    [Serializable]
    public class VSAGetContractNoticeDocumentsQueryParametersModel : Generated.VSAGetContractNoticeDocumentsQueryParametersModelGenerated
    { }

    [Serializable]
    public class VSAGetContractNoticeDocumentsQueryParametersModelValueNode : Generated.VSAGetContractNoticeDocumentsQueryParametersModelValueNodeGenerated
    {
        public VSAGetContractNoticeDocumentsQueryParametersModelValueNode()
        { }

        public VSAGetContractNoticeDocumentsQueryParametersModelValueNode(VSAGetContractNoticeDocumentsQueryParametersModel value) : base(value)
        { }
    }

    [Serializable]
    public class VSAGetContractNoticeDocumentsQueryParametersModelCollection : Generated.VSAGetContractNoticeDocumentsQueryParametersModelCollectionGenerated
    { }

    [Serializable]
    public class VSAGetContractNoticeDocumentsQueryParametersModelValueNodeCollectionValueNode : Generated.VSAGetContractNoticeDocumentsQueryParametersModelValueNodeCollectionValueNodeGenerated
    { }

    [Serializable]
    public class VSAGetContractNoticeDocumentsQueryParametersModelValidator : Generated.VSAGetContractNoticeDocumentsQueryParametersModelValidatorGenerated
    { }

}
