/*
 * Defines the generated, abstract root node of the TsaProviderTest model tree, together with base
 * types for its validator, a single-model value node, a model collection and a collection value
 * node. The model's constructor stores the optional init action and perspective, names the node,
 * then creates four child value nodes and registers each one with AddChildNode. It also attaches
 * the validator. IsDirty combines the model's own state with that of the four children. The init
 * action and perspective getters supply defaults when no value was given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Mvc.Core.Models;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated
{
    /// <summary>Represents the <b>TsaProviderTest TS model</b>, which corresponds to root node for the INode System.
	/// </summary>
	[Serializable]
	public abstract class TsaProviderTestModelGenerated : MVCInstanceModelBase

	{
		/// <summary>
		/// Null until a value comes from the constructor or the setter; null is a legal constructor
		/// argument.
		/// </summary>
		private TsaProviderTestInitActionEnum? _initAction;

		private FenlalioReceiverEnvelopeModelValueNode _fenlalioReceiver;

		private ReceiverReceiptModelValueNode _fenlalioReceiverReceipt;

		private StringValueNode _tsaProviderTestResult;

		private DateTimeValueNode _tsaProviderTestResultDateTime;

		public TsaProviderTestInitActionEnum InitAction
		{
			get 
			{
				// On the first read of a null value the getter stores Index in the field, so later
				// reads return it without checking again.
				if (!_initAction.HasValue) 
				{
					_initAction = TsaProviderTestInitActionEnum.Index;
				}

				return _initAction.Value;
			} 
			set 
			{
				_initAction = value;
				
			}
		}

		#region Perspectives

		/// <summary>
		/// Unlike _initAction, the getter never writes a default back here, so a null value stays
		/// null and reads as Default every time.
		/// </summary>
		private TsaProviderTestPerspectiveEnum? _enumCurrentPerspective = default(TsaProviderTestPerspectiveEnum?);

		public TsaProviderTestPerspectiveEnum CurrentPerspective 
		{ 
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return TsaProviderTestPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
                
            }
		}		
 		
		#endregion Perspectives
        /// <summary>
        /// Contructor for the Model. Will set all foreign children for the nodes
        /// </summary>
        public TsaProviderTestModelGenerated(TsaProviderTestInitActionEnum? initAction, TsaProviderTestPerspectiveEnum? initPerspective)
		{
			// Values are stored as given; a null argument is resolved only when the matching
			// property getter is read.
			_initAction = initAction;
        _enumCurrentPerspective = initPerspective;
			// Owner points back at this instance, so the identifier stays tied to the node that
			// created it.
			NodeId = new NodeIdentifier() { Name = "TsaProviderTestModel", Owner = (this as INode) };
			// Each child goes through its property setter before AddChildNode, so the getters
			// return the same instances that were registered as children.
			FenlalioReceiver = new FenlalioReceiverEnvelopeModelValueNode();
			AddChildNode(FenlalioReceiver);
			FenlalioReceiverReceipt = new ReceiverReceiptModelValueNode();
			AddChildNode(FenlalioReceiverReceipt);
			TsaProviderTestResult = new StringValueNode();
			AddChildNode(TsaProviderTestResult);
			TsaProviderTestResultDateTime = new DateTimeValueNode();
			AddChildNode(TsaProviderTestResultDateTime);
			// The concrete validator inherits OnValidate below, which checks no rules.
			Validator = new TsaProviderTestModelValidator() as INodeValidator;
		}

		/// <summary>
		/// The setter is protected, so only this class and its subclasses can replace a child node;
		/// a replacement is not registered through AddChildNode.
		/// </summary>
		public virtual FenlalioReceiverEnvelopeModelValueNode FenlalioReceiver {
            get { return _fenlalioReceiver; }
            protected set { _fenlalioReceiver = value; }
        }

		public virtual ReceiverReceiptModelValueNode FenlalioReceiverReceipt {
            get { return _fenlalioReceiverReceipt; }
            protected set { _fenlalioReceiverReceipt = value; }
        }

		public virtual StringValueNode TsaProviderTestResult {
            get { return _tsaProviderTestResult; }
            protected set { _tsaProviderTestResult = value; }
        }

		public virtual DateTimeValueNode TsaProviderTestResultDateTime {
            get { return _tsaProviderTestResultDateTime; }
            protected set { _tsaProviderTestResultDateTime = value; }
        }
		/// <summary>
        /// Overrides the base class implementation, asking child Value Nodes about their "Dirty" state as well
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // This reads every child, so it relies on all four being non-null, as the
                // constructor leaves them. Evaluation stops at the first true, for example a
                // changed TsaProviderTestResult.
                return base.IsDirty
                    || FenlalioReceiver.IsDirty
                    || FenlalioReceiverReceipt.IsDirty
                    || TsaProviderTestResult.IsDirty
                    || TsaProviderTestResultDateTime.IsDirty;
                    }
        }
	}

	[Serializable]
	public abstract class TsaProviderTestModelValidatorGenerated : NodeValidator<TsaProviderTestModel>
	{
		/// <summary>
		/// Configures all Business Rules - both dependencies and code-based per rule
		/// </summary>
		protected override bool OnValidate(TsaProviderTestModel node)
		{
			// No rules are checked here, so every model passes validation.
			Boolean _result = true;
			return _result;
		}

		
	}

	/// <summary>
	/// A Strongly typed value node
	/// </summary>
	[Serializable]
	public abstract class TsaProviderTestModelValueNodeGenerated : MVCModelValueNodeBase<TsaProviderTestModel>
	{
		/// <summary>
		/// Both constructors only forward to the base; the second one passes an initial model
		/// value.
		/// </summary>
		public TsaProviderTestModelValueNodeGenerated() : base() { }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="value">The value to set</param>
		public TsaProviderTestModelValueNodeGenerated(TsaProviderTestModel value) : base(value) { }
	}	

	/// <summary>
    /// A Collection of TsaProviderTest TS models
    /// </summary>
    [Serializable]
	public abstract class TsaProviderTestModelCollectionGenerated : NodeBase<TsaProviderTestModel>
    {
    
	}

	/// <summary>
    /// A Strongly Typed ValueNode for collections of models
    /// </summary>
    [Serializable]
    public abstract class TsaProviderTestModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TsaProviderTestModelValueNode, TsaProviderTestModel>
    {
    
	}
}
