/*
 * Defines the search-parameter model for horizontal languages as a tree of value nodes, plus
 * abstract bases for carrying that model as a single value node and in collections. The
 * constructor creates one node per field, registers each as a child of the base model, then
 * attaches the validator. IsDirty combines the base flag with every child's flag. The concrete
 * subclasses in the Models namespace close these generic bases over the concrete model and
 * value-node types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class HorizontalLanguageSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		/// <summary>
		/// Each field node is created and passed to AddChildNode before the next one, so children
		/// are registered in property order. A new field needs the same two steps plus an entry in
		/// IsDirty below.
		/// </summary>
		public HorizontalLanguageSearchQueryParametersModelGenerated()
		{

			Name = new StringValueNode();
			AddChildNode(Name);

			Code = new StringValueNode();
			AddChildNode(Code);

			State = new BaseStateValueNode();
			AddChildNode(State);

			StartIdx = new Int64ValueNode();
			AddChildNode(StartIdx);

			EndIdx = new Int64ValueNode();
			AddChildNode(EndIdx);

			OrderParam = new HorizontalLanguageSearchOrderParamValueNode();
			AddChildNode(OrderParam);


			// The validator is attached last, once every child node exists; its generated
			// OnValidate returns true for any node.
			Validator = new HorizontalLanguageSearchQueryParametersModelValidator();
		}


		#region inner properties
        private StringValueNode _name;
        /// <summary>
        /// Setters are protected, so only this constructor or a subclass can swap a node. Callers
        /// get the node reference from the getter and edit its value in place.
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        private StringValueNode _code;
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        private BaseStateValueNode _state;
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

        private Int64ValueNode _startIdx;
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        private Int64ValueNode _endIdx;
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        private HorizontalLanguageSearchOrderParamValueNode _orderParam;
        public virtual HorizontalLanguageSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

		#endregion

		#region IsDirty
        /// <summary>
        /// True when the base model or any of the six field nodes reports a change; the || chain
        /// stops at the first dirty one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _name.IsDirty
                    || _code.IsDirty
                    || _state.IsDirty
                    || _startIdx.IsDirty
                    || _endIdx.IsDirty
                    || _orderParam.IsDirty;
            }
        }
		#endregion
    }

	[Serializable]
	public abstract class HorizontalLanguageSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<HorizontalLanguageSearchQueryParametersModel>
	{
		public HorizontalLanguageSearchQueryParametersModelValueNodeGenerated() { }
		public HorizontalLanguageSearchQueryParametersModelValueNodeGenerated(HorizontalLanguageSearchQueryParametersModel value) : base(value) { }
	}

	[Serializable]
	public abstract class HorizontalLanguageSearchQueryParametersModelCollectionGenerated : NodeBase<HorizontalLanguageSearchQueryParametersModel>
	{
		protected HorizontalLanguageSearchQueryParametersModelCollectionGenerated() { }
	}

	/// <summary>
	/// This collection base takes both the concrete value-node type and the model type as
	/// arguments. Its constructor is protected, so only the concrete subclass creates instances.
	/// </summary>
	[Serializable]
	public abstract class HorizontalLanguageSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HorizontalLanguageSearchQueryParametersModelValueNode, HorizontalLanguageSearchQueryParametersModel>
	{
		protected HorizontalLanguageSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() { }
	}
}
