/*
 * Holds search query parameters for horizontal languages as value nodes: name and code strings, a
 * state, a without-sentences-only flag, Int64 start and end indices, and an ordering choice. The
 * parameterless constructor creates each node, registers it with AddChildNode and attaches
 * HorizontalLanguageIndexedSearchQueryParametersModelValidator, whose OnValidate accepts every
 * node. IsDirty combines the base flag with the flags of the seven child nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class HorizontalLanguageIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Name
        private StringValueNode _name;

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }

        }
        #endregion /* Name */

        #region Code
        private StringValueNode _code;

        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }

        }
        #endregion /* Code */

        #region State
        /// <summary>
        /// State uses BaseStateValueNode rather than a string node, unlike Name and Code.
        /// </summary>
        private BaseStateValueNode _state;

        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }

        }
        #endregion /* State */

        #region WithoutSentencesOnly
        private BooleanValueNode _withoutSentencesOnly;

        public virtual BooleanValueNode WithoutSentencesOnly
        {
            get { return _withoutSentencesOnly; }
            protected set { _withoutSentencesOnly = value; }

        }
        #endregion /* WithoutSentencesOnly */

        #region StartIdx
        /// <summary>
        /// StartIdx and EndIdx are Int64 nodes, so they can hold positions beyond the Int32 range
        /// of the edit model's company paging nodes.
        /// </summary>
        private Int64ValueNode _startIdx;

        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }

        }
        #endregion /* StartIdx */

        #region EndIdx
        private Int64ValueNode _endIdx;

        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }

        }
        #endregion /* EndIdx */

        #region OrderParam
        /// <summary>
        /// Holds one HorizontalLanguageIndexedSearchOrderParamDataContract value. Its node type can
        /// also be compared directly with an enum member name given as a string.
        /// </summary>
        private HorizontalLanguageIndexedSearchOrderParamValueNode _orderParam;

        public virtual HorizontalLanguageIndexedSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }

        }
        #endregion /* OrderParam */

        /// <summary>
        /// True as soon as the base or any of Name, Code, State, WithoutSentencesOnly, StartIdx,
        /// EndIdx or OrderParam reports a change. Evaluation stops at the first dirty node.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _name.IsDirty
                    || _code.IsDirty
                    || _state.IsDirty
                    || _withoutSentencesOnly.IsDirty
                    || _startIdx.IsDirty
                    || _endIdx.IsDirty
                    || _orderParam.IsDirty
                ;
            }
        }

        /// <summary>
        /// Each node is assigned to its property and then registered through it, so the child the
        /// base tracks is the same object IsDirty reads. The validator is attached only after all
        /// seven children exist.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryParametersModelGenerated()
        {
            Name = new StringValueNode();
            this.AddChildNode(Name);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            State = new BaseStateValueNode();
            this.AddChildNode(State);
            WithoutSentencesOnly = new BooleanValueNode();
            this.AddChildNode(WithoutSentencesOnly);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new HorizontalLanguageIndexedSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
        this.Validator = new HorizontalLanguageIndexedSearchQueryParametersModelValidator();
        }
    }
}
