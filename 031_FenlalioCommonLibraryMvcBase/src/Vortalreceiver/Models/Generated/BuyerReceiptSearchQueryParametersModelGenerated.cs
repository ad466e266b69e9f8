/*
 * Holds the search parameters as two string child nodes, Code and PPI. The constructor creates
 * each node, registers it with AddChildNode and then installs the concrete validator. IsDirty
 * reports a change if the model itself or either child has changed.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
                    

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class BuyerReceiptSearchQueryParametersModelGenerated : 
        MVCModelBase
    {
        #region [ Children ]
    
        private StringValueNode _code;
        private StringValueNode _pPI;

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

        public virtual StringValueNode PPI
        {
            get
            {
                return _pPI;
            }
            protected set
            {
                _pPI = value;
            }
        }
        #endregion

        #region [ IsDirty ]
        /// <summary>
        /// Reads the fields without null checks, so both children must stay set after construction.
        /// A protected setter that stores null makes this getter throw.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return         
                base.IsDirty ||
        _code.IsDirty ||
        _pPI.IsDirty;
            }
        }
        #endregion
        #region [ Constructor ]
        public BuyerReceiptSearchQueryParametersModelGenerated()
        {
            // Each child is registered right after it is created; the property setters only store
            // the field and never call AddChildNode.
            Code = new StringValueNode();
            AddChildNode(Code);
            
            PPI = new StringValueNode();
            AddChildNode(PPI);
            
            // Uses the concrete validator subclass, so checks added there apply to every instance
            // of this model.
            Validator = new Vortalreceiver.Models.BuyerReceiptSearchQueryParametersModelValidator();
            
        }
        #endregion
    }
}
