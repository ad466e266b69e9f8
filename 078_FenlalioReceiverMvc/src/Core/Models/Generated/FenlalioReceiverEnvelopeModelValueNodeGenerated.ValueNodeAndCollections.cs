using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated{

	/// <summary>
	/// Wraps one FenlalioReceiverEnvelopeModel so it can sit as a single child in a parent model's
	/// tree.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverEnvelopeModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioReceiverEnvelopeModel>
	{
		/// <summary>
		/// Empty node, so the value starts unset until a model is assigned.
		/// </summary>
		public FenlalioReceiverEnvelopeModelValueNodeGenerated() : base(){}
		/// <summary>
		/// Starts the node already holding the given model.
		/// </summary>
		public FenlalioReceiverEnvelopeModelValueNodeGenerated(FenlalioReceiverEnvelopeModel value) : base(value){}
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverEnvelopeModel need to be stored, but you don't need to
	/// highlight the entity definition in your model. It is an extended list of type FenlalioReceiverEnvelopeModel.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverEnvelopeModelCollectionGenerated : NodeBase<FenlalioReceiverEnvelopeModel>
	{
		/// <summary>
		/// Protected so only the concrete collection subclass can be created.
		/// </summary>
		protected FenlalioReceiverEnvelopeModelCollectionGenerated() : base(){}
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverEnvelopeModel need to be stored in a node.
	/// It is an extended list of type FenlalioReceiverEnvelopeModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverEnvelopeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FenlalioReceiverEnvelopeModelValueNode, FenlalioReceiverEnvelopeModel>
	{
		/// <summary>
		/// A list of envelope value nodes, each holding one envelope model, as opposed to the plain
		/// model list above.
		/// </summary>
		protected FenlalioReceiverEnvelopeModelValueNodeCollectionValueNodeGenerated():base(){}
	}

}
