/*
 * Result-row model for a sentence group search, holding an id, a code and a group type as value
 * nodes. The constructor creates each node, registers it through AddChildNode, and finally
 * attaches SentenceGroupSearchQueryResultSetModelValidator. IsDirty is true when the base flag or
 * any of the three nodes reports a change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupSearchQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _id;
        private StringValueNode _code;
        private SentenceGroupTypeValueNode _groupType;

        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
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
        public virtual SentenceGroupTypeValueNode GroupType
        {
            get
            {
                return _groupType;
            }
            protected set
            {
                _groupType = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // All three nodes are dereferenced here, so each must be non-null. A new field has
                // to be added both here and in the constructor.
                return base.IsDirty || _id.IsDirty || _code.IsDirty || _groupType.IsDirty;
            }
        }

        public SentenceGroupSearchQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            this.AddChildNode(Id);

            Code = new StringValueNode();
            this.AddChildNode(Code);

            GroupType = new SentenceGroupTypeValueNode();
            this.AddChildNode(GroupType);

            this.Validator = new SentenceGroupSearchQueryResultSetModelValidator();
        }
    }
}
