/*
 * Search-parameters model that keeps each query input in its own typed value node: four
 * word-filter strings, a code, a group type, a start and an end index, and an ordering choice. The
 * constructor creates every node, registers each one as a child through AddChildNode, and then
 * attaches SentenceGroupSearchQueryParametersModelValidator. IsDirty ORs the base flag with each
 * node's own flag, so a change to any single field marks the whole model dirty. The properties are
 * virtual with protected setters, so derived classes can swap a node while outside code can only
 * read it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupSearchQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// These backing fields are filled once in the constructor. IsDirty then dereferences every
        /// one of them with no null check, so none may stay unassigned.
        /// </summary>
        private StringValueNode _allWords2Search;
        private StringValueNode _exactPhrase2Search;
        private StringValueNode _oneOrMoreWords2Search;
        private StringValueNode _wordsToExclude2Search;
        private StringValueNode _code;
        private SentenceGroupTypeValueNode _groupType;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private SentenceGroupSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// The setter is protected, so only this class and its subclasses can replace the node
        /// object. The constructor uses it to install the initial node.
        /// </summary>
        public virtual StringValueNode AllWords2Search
        {
            get
            {
                return _allWords2Search;
            }
            protected set
            {
                _allWords2Search = value;
            }
        }
        public virtual StringValueNode ExactPhrase2Search
        {
            get
            {
                return _exactPhrase2Search;
            }
            protected set
            {
                _exactPhrase2Search = value;
            }
        }
        public virtual StringValueNode OneOrMoreWords2Search
        {
            get
            {
                return _oneOrMoreWords2Search;
            }
            protected set
            {
                _oneOrMoreWords2Search = value;
            }
        }
        public virtual StringValueNode WordsToExclude2Search
        {
            get
            {
                return _wordsToExclude2Search;
            }
            protected set
            {
                _wordsToExclude2Search = value;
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
        public virtual SentenceGroupSearchOrderParamValueNode OrderParam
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

        public override bool IsDirty
        {
            get
            {
                // The check short-circuits at the first dirty flag, in field order. A new field
                // must be added here and in the constructor, or edits to it will not mark the
                // model dirty.
                return base.IsDirty || _allWords2Search.IsDirty || _exactPhrase2Search.IsDirty || _oneOrMoreWords2Search.IsDirty || _wordsToExclude2Search.IsDirty || _code.IsDirty || _groupType.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Each node is assigned through its property and then passed to AddChildNode. Because the
        /// properties are virtual, a subclass override of a setter runs during this constructor.
        /// The validator is set only after all nine children have been added.
        /// </summary>
        public SentenceGroupSearchQueryParametersModelGenerated()
        {
            AllWords2Search = new StringValueNode();
            this.AddChildNode(AllWords2Search);

            ExactPhrase2Search = new StringValueNode();
            this.AddChildNode(ExactPhrase2Search);

            OneOrMoreWords2Search = new StringValueNode();
            this.AddChildNode(OneOrMoreWords2Search);

            WordsToExclude2Search = new StringValueNode();
            this.AddChildNode(WordsToExclude2Search);

            Code = new StringValueNode();
            this.AddChildNode(Code);

            GroupType = new SentenceGroupTypeValueNode();
            this.AddChildNode(GroupType);

            // StartIdx and EndIdx use 64-bit integer nodes. Neither this class nor the generated
            // validator checks their range or that one precedes the other.
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);

            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);

            OrderParam = new SentenceGroupSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);

            this.Validator = new SentenceGroupSearchQueryParametersModelValidator();
        }
    }
}
