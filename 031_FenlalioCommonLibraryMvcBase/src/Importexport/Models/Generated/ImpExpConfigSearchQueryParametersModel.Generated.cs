/*
 * Groups five typed value nodes under one tree node that extends
 * MVCManSearchQueryParametersModelBase: ObjectName and KeyOwner hold strings, StartIdx and EndIdx
 * hold 64-bit integers, and OrderParam holds a search-order value. The constructor creates each
 * child, stores it through its property and registers it with AddChildNode, and then attaches the
 * validator. IsDirty reads the five backing fields directly, so it relies on the constructor
 * having filled every one of them before it is first asked.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
    [Serializable]
    abstract public class ImpExpConfigSearchQueryParametersModelGenerated
        : MVCManSearchQueryParametersModelBase

    {
        #region Properties

              /// <summary>
              /// The constructor sets each backing field. The protected setters let a subclass
              /// replace a node, but IsDirty reads these fields and not the properties.
              /// </summary>
              private StringValueNode _objectName;


        public virtual StringValueNode ObjectName 
        {
            get
            {
                return _objectName;
            }
            protected set
            {
                _objectName = value;
            }
        }
              private StringValueNode _keyOwner;


        public virtual StringValueNode KeyOwner 
        {
            get
            {
                return _keyOwner;
            }
            protected set
            {
                _keyOwner = value;
            }
        }
              private Int64ValueNode _startIdx;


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
              private Int64ValueNode _endIdx;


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
              private ImpExpConfigSearchOrderParamValueNode _orderParam;


        public virtual ImpExpConfigSearchOrderParamValueNode OrderParam 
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

        #region IsDirty
        
        public override bool IsDirty
        {
            get
            {
                // The check stops at the first dirty part. With only EndIdx changed, base,
                // ObjectName, KeyOwner and StartIdx come back false, EndIdx gives true, and
                // OrderParam is never read. A field left null would throw a NullReferenceException
                // here.
                return base.IsDirty 
                    || this._objectName.IsDirty
                    || this._keyOwner.IsDirty
                    || this._startIdx.IsDirty
                    || this._endIdx.IsDirty
                    || this._orderParam.IsDirty
                    ;
            }
        }

        #endregion

        #region Extensions


        
        #endregion
        /// <summary>
        /// Each node is assigned through its virtual property and read back through that property
        /// for AddChildNode. A subclass that overrides a getter therefore decides which instance
        /// gets registered as a child.
        /// </summary>
        public ImpExpConfigSearchQueryParametersModelGenerated() : base()
        {
                        
            ObjectName = new StringValueNode();
            AddChildNode(ObjectName);
                        
            KeyOwner = new StringValueNode();
            AddChildNode(KeyOwner);
                        
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
                        
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
                        
            OrderParam = new ImpExpConfigSearchOrderParamValueNode();
            AddChildNode(OrderParam);
                        
            // The validator is attached only after all five children are registered.
            this.Validator = new ImpExpConfigSearchQueryParametersModelValidator();
        }
    }
}
