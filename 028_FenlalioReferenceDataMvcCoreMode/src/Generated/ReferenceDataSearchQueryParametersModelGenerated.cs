/*
 * Abstract base of the search-parameter model. It holds the free-text words, a reference data
 * type, a start index, an end index and an ordering option, each in its own value node. The
 * constructor creates every node and registers it with AddChildNode before it installs the
 * validator. IsDirty reports a change if the base or any of the five nodes is dirty. Subclasses
 * may swap a node through the protected setters.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataSearchQueryParametersModelGenerated : CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region ValueNodes

        /// <summary>
        /// IsDirty reads these backing fields directly, so none of them may be left null once the
        /// constructor has run.
        /// </summary>
        private CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _allWords2Search;
        public virtual CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AllWords2Search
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

        private ReferenceDataTypeValueNode _type;
        public virtual ReferenceDataTypeValueNode Type
        {
            get
            {
                return _type;
            }
            protected set
            {
                _type = value;
            }
        }

        private CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        public virtual CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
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

        private CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        public virtual CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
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

        private ReferenceDataSearchOrderParamValueNode _orderParam;
        public virtual ReferenceDataSearchOrderParamValueNode OrderParam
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

        #endregion


        #region Override methods

        /// <summary>
        /// Evaluates left to right and short-circuits. Once base.IsDirty is true, the five nodes
        /// are not consulted; otherwise any single dirty node makes the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
					|| _allWords2Search.IsDirty
					|| _type.IsDirty
					|| _startIdx.IsDirty
					|| _endIdx.IsDirty
					|| _orderParam.IsDirty
				;
            }
        }

        #endregion
 
        #region CTOR
     
        /// <summary>
        /// Each node is created, assigned to its property and then passed to AddChildNode. A node
        /// later replaced through a protected setter is not registered by this code.
        /// </summary>
        public ReferenceDataSearchQueryParametersModelGenerated()
        {
               AllWords2Search = new CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
               AddChildNode(AllWords2Search);
               Type = new ReferenceDataTypeValueNode();
               AddChildNode(Type);
               StartIdx = new CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
               AddChildNode(StartIdx);
               EndIdx = new CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
               AddChildNode(EndIdx);
               OrderParam = new ReferenceDataSearchOrderParamValueNode();
               AddChildNode(OrderParam);
			// The validator is assigned last, after all five child nodes are in place.
			Validator = new ReferenceDataSearchQueryParametersModelValidator();
        }
    
        #endregion
    }
}
