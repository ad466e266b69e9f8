/*
 * Defines the generated base for one row of the indexed sentence group search result: an id, a
 * code and a group type, each a value node in the row's child tree. The constructor creates and
 * registers the three nodes before attaching the validator. IsDirty is true if the base or any
 * node has changed. Validator, wrapper and collection types allow rows to be checked and nested
 * elsewhere.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get { return this._id; }
            protected set { _id = value; }
        }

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
        /// Reads the backing fields directly; all three are set in the constructor, and evaluation
        /// stops at the first dirty operand.
        /// </summary>
        public override bool IsDirty => base.IsDirty || this._id.IsDirty || this._code.IsDirty || this._groupType.IsDirty;

        public SentenceGroupIndexedSearchQueryResultSetModelGenerated()
        {
            // Assign first, then register: AddChildNode receives the node through the getter, so
            // reversing the lines would pass null.
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.GroupType = new SentenceGroupTypeValueNode();
            this.AddChildNode(this.GroupType);
            base.Validator = new SentenceGroupIndexedSearchQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class SentenceGroupIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<SentenceGroupIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every row; no rule ties Id, Code and GroupType together here.
        /// </summary>
        protected override bool OnValidate(SentenceGroupIndexedSearchQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class SentenceGroupIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGroupIndexedSearchQueryResultSetModel>
    {
        public SentenceGroupIndexedSearchQueryResultSetModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Hands the given row straight to MVCModelValueNodeBase.
        /// </summary>
        public SentenceGroupIndexedSearchQueryResultSetModelValueNodeGenerated(SentenceGroupIndexedSearchQueryResultSetModel value)
            : base(value)
        { }
    }

    [Serializable]
    public abstract class SentenceGroupIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<SentenceGroupIndexedSearchQueryResultSetModel>
    {


    }

    [Serializable]
    public abstract class SentenceGroupIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGroupIndexedSearchQueryResultSetModelValueNode, SentenceGroupIndexedSearchQueryResultSetModel>
    {


    }
}
