using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models{
	/// <summary>
	/// This class is usually used in a Model's value node declaration. However, if you
	/// need the model to be used outside of a node, this is the class to use.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverEnvelopeModel : FenlalioReceiverEnvelopeModelGenerated
	{
		
		#region Constructors
        /// <summary>
        /// The generated base builds the child nodes, so a new envelope model is ready for use
        /// right after construction.
        /// </summary>
        public FenlalioReceiverEnvelopeModel() : base(){}
		#endregion 

	}
	
	///<summary>
	///This class is useful when you need to define a list of FenlalioReceiverEnvelopes.
	///You can define:
	///  var item = Model.GetValueNode{FenlalioReceiverEnvelopeModelValueNode}();
	///  item.Value = new FenlalioReceiverEnvelopeModel();
	///The model will create/delete the Value automatically.
	///If the created node is selected, you can access node properties directly from the Model because it will be 
	///of your original type.
    ///</summary>
	[Serializable]
	public class FenlalioReceiverEnvelopeModelValueNode : FenlalioReceiverEnvelopeModelValueNodeGenerated
	{
		// Constructors
		#region Constructors
        public FenlalioReceiverEnvelopeModelValueNode() : base(){}
        /// <summary>
        /// Use this to place an existing envelope model into a parent's value node without
        /// assigning Value later.
        /// </summary>
        public FenlalioReceiverEnvelopeModelValueNode(FenlalioReceiverEnvelopeModel value) : base(value){}
		#endregion 
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverEnvelopeModel need to be stored, but you don't need to
	/// highlight the entity definition in your model. It is an extended list of type FenlalioReceiverEnvelopeModel.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverEnvelopeModelCollection : FenlalioReceiverEnvelopeModelCollectionGenerated
	{
			// Constructors
		#region Constructors
        public FenlalioReceiverEnvelopeModelCollection() : base(){}
		#endregion
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverEnvelopeModel need to be stored in a node.
	/// It is an extended list of type FenlalioReceiverEnvelopeModelValueNode.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverEnvelopeModelValueNodeCollectionValueNode : FenlalioReceiverEnvelopeModelValueNodeCollectionValueNodeGenerated
	{
		// Constructors
		#region Constructors
        public FenlalioReceiverEnvelopeModelValueNodeCollectionValueNode() : base(){}

		#endregion
	}
}
