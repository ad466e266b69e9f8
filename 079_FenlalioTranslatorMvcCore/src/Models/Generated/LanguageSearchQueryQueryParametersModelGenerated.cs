/*
 * Builds the quick-search parameter model as a tree of five value nodes: a quick-search string, a
 * name string, start and end Int64 indexes and an ordering node. The constructor creates and
 * attaches each node and then installs the validator. The properties expose the nodes through
 * protected setters, and IsDirty reports a change when the base flag or any of the five nodes is
 * dirty.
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
    public abstract class LanguageSearchQueryQueryParametersModelGenerated : MVCModelBase
    {
        #region Members

        /// <summary>
        /// All five fields are set once in the constructor, and IsDirty dereferences each of them,
        /// so a null field would throw there.
        /// </summary>
        private StringValueNode _quickSearch;
        private StringValueNode _name;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private LanguageSearchQueryOrderParamValueNode _orderParam;

        #endregion

        #region Properties

        public virtual StringValueNode QuickSearch
        {
            get { return _quickSearch; }
            protected set { _quickSearch = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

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

        public virtual LanguageSearchQueryOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// Example: in a fresh model where only Name was edited, base and QuickSearch give false
        /// and Name gives true, so the result is true and the index and order nodes are never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _quickSearch.IsDirty || 
                    _name.IsDirty || 
                    _startIdx.IsDirty || 
                    _endIdx.IsDirty || 
                    _orderParam.IsDirty;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Assigning each node through its property before AddChildNode keeps the field and the
        /// tree child as the same instance.
        /// </summary>
        public LanguageSearchQueryQueryParametersModelGenerated()
        {
            #region Properties

            QuickSearch = new StringValueNode();
            this.AddChildNode(QuickSearch);

            Name = new StringValueNode();
            this.AddChildNode(Name);

            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);

            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);

            OrderParam = new LanguageSearchQueryOrderParamValueNode();
            this.AddChildNode(OrderParam);
            #endregion
            
            // Installed after the children are attached; its generated OnValidate returns true for
            // every model.
            Validator = new LanguageSearchQueryQueryParametersModelValidator();
        }

        #endregion
    }
}
