/*
 * Builds the search-parameter model as a tree of ten value nodes: four string nodes for word
 * filters, name and code strings, a state node, start and end Int64 indexes, and an ordering node.
 * The constructor creates each node, stores it through its property and attaches it as a child,
 * then installs the validator. The properties hand out the nodes through protected setters, so
 * callers change the values inside the nodes rather than replacing the nodes. IsDirty combines the
 * base flag with every node's own flag, so editing any one field marks the whole model dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class LanguageSearchQueryParametersModelGenerated : MVCModelBase
    {
        #region Members

        /// <summary>
        /// Each backing field is filled once by the constructor, and IsDirty reads every one of
        /// them directly, so a field left null would make IsDirty throw.
        /// </summary>
        private StringValueNode _allWords2Search;
        private StringValueNode _exactPhrase2Search;
        private StringValueNode _oneOrMoreWords2Search;
        private StringValueNode _wordsToExclude2Search;
        private StringValueNode _name;
        private StringValueNode _code;
        private BaseStateValueNode _state;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private LanguageSearchOrderParamValueNode _orderParam;

        #endregion

        #region Properties

        public virtual StringValueNode AllWords2Search
        {
            get { return _allWords2Search; }
            protected set { _allWords2Search = value; }
        }

        public virtual StringValueNode ExactPhrase2Search
        {
            get { return _exactPhrase2Search; }
            protected set { _exactPhrase2Search = value; }
        }

        public virtual StringValueNode OneOrMoreWords2Search
        {
            get { return _oneOrMoreWords2Search; }
            protected set { _oneOrMoreWords2Search = value; }
        }

        public virtual StringValueNode WordsToExclude2Search
        {
            get { return _wordsToExclude2Search; }
            protected set { _wordsToExclude2Search = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

        /// <summary>
        /// Nothing here ties StartIdx to EndIdx or limits their range, and the validator installed
        /// below accepts any pair of values.
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        public virtual LanguageSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// The || chain stops at the first true term: if base.IsDirty is true, no child is read;
        /// otherwise the children are tested in declaration order. Example: with only Code edited,
        /// base and the first five nodes give false, and the check ends true at Code without
        /// reading State, the indexes or OrderParam.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _allWords2Search.IsDirty || 
                    _exactPhrase2Search.IsDirty || 
                    _oneOrMoreWords2Search.IsDirty || 
                    _wordsToExclude2Search.IsDirty || 
                    _name.IsDirty || 
                    _code.IsDirty || 
                    _state.IsDirty || 
                    _startIdx.IsDirty || 
                    _endIdx.IsDirty || 
                    _orderParam.IsDirty;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Each node is assigned through its property before AddChildNode receives it, so the
        /// instance in the field is the same one attached to the tree, and the one IsDirty checks
        /// is the one the tree holds. Children are attached in the order written below.
        /// </summary>
        public LanguageSearchQueryParametersModelGenerated()
        {
            #region Properties

            AllWords2Search = new StringValueNode();
            this.AddChildNode(AllWords2Search);

            ExactPhrase2Search = new StringValueNode();
            this.AddChildNode(ExactPhrase2Search);

            OneOrMoreWords2Search = new StringValueNode();
            this.AddChildNode(OneOrMoreWords2Search);

            WordsToExclude2Search = new StringValueNode();
            this.AddChildNode(WordsToExclude2Search);

            Name = new StringValueNode();
            this.AddChildNode(Name);

            Code = new StringValueNode();
            this.AddChildNode(Code);

            State = new BaseStateValueNode();
            this.AddChildNode(State);

            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);

            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);

            OrderParam = new LanguageSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            #endregion
            
            // The validator is set only after all children exist; its generated OnValidate returns
            // true, so any combination of field values is accepted.
            Validator = new LanguageSearchQueryParametersModelValidator();
        }

        #endregion
    }
}
