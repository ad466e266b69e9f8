/*
 * Provides the generated base for the parameters of a sentence group lookup by code: a code
 * string, a group type node and a flag for audit fields, each held as a child value node. The
 * constructor creates and registers the three nodes, then attaches the concrete validator. IsDirty
 * is true when the base or any of the three nodes reports a change. Wrapper and collection types
 * allow these parameters to be nested in other node trees.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupGetByCodeQueryParametersModelGenerated : MVCModelBase
    {
        private StringValueNode _code;
        public virtual StringValueNode Code
        {
            get { return this._code; }
            protected set { _code = value; }
        }

        private SentenceGroupTypeValueNode _groupType;
        public virtual SentenceGroupTypeValueNode GroupType
        {
            get { return this._groupType; }
            protected set { _groupType = value; }
        }

        private BooleanValueNode _getAuditFields;
        public virtual BooleanValueNode GetAuditFields
        {
            get { return this._getAuditFields; }
            protected set { _getAuditFields = value; }
        }
        /// <summary>
        /// True if the base or any of Code, GroupType and GetAuditFields is dirty; evaluation stops
        /// at the first true operand.
        /// </summary>
        public override bool IsDirty => base.IsDirty || this._code.IsDirty || this._groupType.IsDirty || this._getAuditFields.IsDirty;

        public SentenceGroupGetByCodeQueryParametersModelGenerated()
        {
            // Each node is assigned before AddChildNode reads it through the getter, so every
            // assign-then-add pair must stay in this order.
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.GroupType = new SentenceGroupTypeValueNode();
            this.AddChildNode(this.GroupType);
            this.GetAuditFields = new BooleanValueNode();
            this.AddChildNode(this.GetAuditFields);
            // Attached only after the three children exist.
            base.Validator = new SentenceGroupGetByCodeQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class SentenceGroupGetByCodeQueryParametersModelValidatorGenerated : NodeValidator<SentenceGroupGetByCodeQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node, so any Code, GroupType or flag value passes this override.
        /// </summary>
        protected override bool OnValidate(SentenceGroupGetByCodeQueryParametersModel node)
        {
            bool result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class SentenceGroupGetByCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGroupGetByCodeQueryParametersModel>
    {
        public SentenceGroupGetByCodeQueryParametersModelValueNodeGenerated()
            : base()
        { }

        public SentenceGroupGetByCodeQueryParametersModelValueNodeGenerated(SentenceGroupGetByCodeQueryParametersModel value)
            : base(value)
        { }
    }

    [Serializable]
    public abstract class SentenceGroupGetByCodeQueryParametersModelCollectionGenerated : NodeBase<SentenceGroupGetByCodeQueryParametersModel>
    {


    }

    [Serializable]
    public abstract class SentenceGroupGetByCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGroupGetByCodeQueryParametersModelValueNode, SentenceGroupGetByCodeQueryParametersModel>
    {


    }
}
