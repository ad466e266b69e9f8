/*
 * Holds the shared state and setup for the receipt time-stamp display model: an init action, a
 * perspective, and two child value nodes, one for a previous page key and one for the receipt
 * itself. The constructor stores the optional init arguments, names the node, creates and
 * registers both child nodes, and installs a validator, so every property that reads those nodes
 * depends on construction having completed. Change tracking combines the base model's dirty flag
 * with the flags of the two children. The remaining abstract classes give the model a value-node
 * wrapper, a collection type and a validator base that the concrete classes extend.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class FenlalioReceiverReceiptTimeStampInformationDisplayModelGenerated : MVCInstanceModelBase
    {
        
        #region BUSINESS PROPERTIES
        
        /// <summary>
        /// Gets action that will be process in Initialize method
        /// </summary>
        public FenlalioReceiverReceiptTimeStampInformationDisplayInitActionEnum InitAction
        {
            // Lazy default: the first read of an unset action stores Index in the backing field,
            // so later reads return Index even if the setter is never called.
            get
            {
                if(!_initAction.HasValue)
                    _initAction = FenlalioReceiverReceiptTimeStampInformationDisplayInitActionEnum.Index;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        /// <summary>
        /// Null means no action has been supplied through the constructor or the setter yet.
        /// </summary>
        private FenlalioReceiverReceiptTimeStampInformationDisplayInitActionEnum? _initAction = null;
        
        /// <summary>
        /// Enumerator perspective.
        /// </summary>
        public FenlalioReceiverReceiptTimeStampInformationDisplayPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, an unset perspective yields Default without writing it back, so
            // the field stays null until a value is explicitly assigned.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return FenlalioReceiverReceiptTimeStampInformationDisplayPerspectiveEnum.Default;
                else
                    return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Gets page key which will be cached model filter for.
        /// </summary> 
        public virtual StringValueNode PreviousPageModelKey
        {
            get { return _previousPageModelKey; }
            // The setter only assigns the field; the constructor is where the node is paired with
            // AddChildNode.
            protected set { _previousPageModelKey = value; }
        }
        
        private StringValueNode _previousPageModelKey;
        
        /// <summary>
        /// Gets value of Model.
        /// </summary>
        public virtual ReceiverReceiptModelValueNode FenlalioReceiverReceipt
        {
            get { return _fenlalioReceiverReceipt; }
            protected set { _fenlalioReceiverReceipt = value; }
        }
        
        private ReceiverReceiptModelValueNode _fenlalioReceiverReceipt;
                    
        /// <summary>
        /// Gets value that represents whether model contains any changes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Reads IsDirty on both child nodes directly, so it relies on the constructor
                // having assigned them; the model counts as dirty when the base or either child
                // reports a change.
                return base.IsDirty ||  _previousPageModelKey.IsDirty || _fenlalioReceiverReceipt.IsDirty ;
            }
        }
        #endregion
        
        #region GENERATED RAW PROPERTIES
        private FenlalioReceiverReceiptTimeStampInformationDisplayPerspectiveEnum? _enumCurrentPerspective = null;
        #endregion
        
        #region CONSTRUCTOR

        /// <summary>
        /// Either argument may be null, which defers to the defaults in the InitAction and
        /// CurrentPerspective getters.
        /// </summary>
        public FenlalioReceiverReceiptTimeStampInformationDisplayModelGenerated(FenlalioReceiverReceiptTimeStampInformationDisplayInitActionEnum? initAction, FenlalioReceiverReceiptTimeStampInformationDisplayPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node identifier carries a fixed name and points back to this instance as its
            // owner.
            this.NodeId = new NodeIdentifier() { Name = "FenlalioReceiverReceiptTimeStampInformationDisplayModel", Owner = this};

            PreviousPageModelKey = new StringValueNode();
            this.AddChildNode(PreviousPageModelKey);
            FenlalioReceiverReceipt = new ReceiverReceiptModelValueNode();
            this.AddChildNode(FenlalioReceiverReceipt);
            Validator = new FenlalioReceiverReceiptTimeStampInformationDisplayModelValidator();
        }

        #endregion

    }

    [Serializable()]
    public abstract class FenlalioReceiverReceiptTimeStampInformationDisplayModelValidatorGenerated : NodeValidator<FenlalioReceiverReceiptTimeStampInformationDisplayModel>
    {

        /// <summary>
        /// Performs no checks: valid starts true and is returned unchanged, so every node passes.
        /// </summary>
        protected override bool OnValidate(FenlalioReceiverReceiptTimeStampInformationDisplayModel node)
        {
            bool valid = true;
            return valid;

        }
    }

    [Serializable()]
    public abstract class FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNodeGenerated : MVCModelValueNodeBase<FenlalioReceiverReceiptTimeStampInformationDisplayModel>
    {
        public FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNodeGenerated() { }

        public FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNodeGenerated(FenlalioReceiverReceiptTimeStampInformationDisplayModel value) : base(value) { }
    }
    
    [Serializable()]
    public abstract class FenlalioReceiverReceiptTimeStampInformationDisplayModelCollectionGenerated : NodeBase<FenlalioReceiverReceiptTimeStampInformationDisplayModel>
    {
    }

    [Serializable()]
    public abstract class FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNode, FenlalioReceiverReceiptTimeStampInformationDisplayModel>
    {
    }
}
