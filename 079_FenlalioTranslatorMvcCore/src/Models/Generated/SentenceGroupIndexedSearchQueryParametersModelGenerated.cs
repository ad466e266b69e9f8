/*
 * Supplies the generated base for the parameters of the indexed sentence group search: code and
 * group type filters, start and end indexes, and an ordering choice. Unlike the other parameter
 * models, it derives from MVCManSearchQueryParametersModelBase, so base.IsDirty and any inherited
 * members come from that search base. The constructor creates the five value nodes, registers each
 * one as a child and then attaches the validator. IsDirty combines the base with all five nodes.
 * Wrapper and collection types let these parameters nest in other trees.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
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

        /// <summary>
        /// StartIdx and EndIdx are 64-bit nodes; no relation between the two is enforced in this
        /// file.
        /// </summary>
        private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx
        {
            get { return this._startIdx; }
            protected set { _startIdx = value; }
        }

        private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx
        {
            get { return this._endIdx; }
            protected set { _endIdx = value; }
        }

        /// <summary>
        /// OrderParam uses the enum value node from the Models namespace, which can be compared
        /// with an enum name given as a string through its operators.
        /// </summary>
        private SentenceGroupIndexedSearchOrderParamValueNode _orderParam;
        public virtual SentenceGroupIndexedSearchOrderParamValueNode OrderParam
        {
            get { return this._orderParam; }
            protected set { _orderParam = value; }
        }
        /// <summary>
        /// Short-circuits: a dirty base state returns true without reading the five child nodes.
        /// </summary>
        public override bool IsDirty => base.IsDirty || this._code.IsDirty || this._groupType.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;

        public SentenceGroupIndexedSearchQueryParametersModelGenerated()
        {
            // Each property assignment comes before its AddChildNode call because that call reads
            // the node back through the getter.
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.GroupType = new SentenceGroupTypeValueNode();
            this.AddChildNode(this.GroupType);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new SentenceGroupIndexedSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // The validator is attached only after all five children exist.
            base.Validator = new SentenceGroupIndexedSearchQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class SentenceGroupIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<SentenceGroupIndexedSearchQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node, whatever the index, code or order values.
        /// </summary>
        protected override bool OnValidate(SentenceGroupIndexedSearchQueryParametersModel node)
        {
            bool result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class SentenceGroupIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGroupIndexedSearchQueryParametersModel>
    {
        public SentenceGroupIndexedSearchQueryParametersModelValueNodeGenerated()
            : base()
        { }

        public SentenceGroupIndexedSearchQueryParametersModelValueNodeGenerated(SentenceGroupIndexedSearchQueryParametersModel value)
            : base(value)
        { }
    }

    [Serializable]
    public abstract class SentenceGroupIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<SentenceGroupIndexedSearchQueryParametersModel>
    {


    }

    [Serializable]
    public abstract class SentenceGroupIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGroupIndexedSearchQueryParametersModelValueNode, SentenceGroupIndexedSearchQueryParametersModel>
    {


    }
}
