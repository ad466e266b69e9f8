using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models{
	/// <summary>
	/// This class is usually used in a Model's value node declaration. However, if you
	/// need the model to be used outside of a node, this is the class to use.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverPackageModel : FenlalioReceiverPackageModelGenerated
	{
		#region Constructors
        /// <summary>
        /// The generated base builds all package child nodes, including empty sender, destination
        /// and receipt value nodes.
        /// </summary>
        public FenlalioReceiverPackageModel() : base(){}
		#endregion 
	}
	
	///<summary>
	///This class is useful when you need to define a list of FenlalioReceiverPackages.
	///You can define:
	///  var item = Model.GetValueNode{FenlalioReceiverPackageModelValueNode}();
	///  item.Value = new FenlalioReceiverPackageModel();
	///The model will create/delete the Value automatically.
	///If the created node is selected, you can access node properties directly from the Model because it will be 
	///of your original type.
    ///</summary>
	[Serializable]
	public class FenlalioReceiverPackageModelValueNode : FenlalioReceiverPackageModelValueNodeGenerated
	{
		// Constructors
		#region Constructors
        public FenlalioReceiverPackageModelValueNode() : base(){}
        /// <summary>
        /// Starts the value node already holding the given package.
        /// </summary>
        public FenlalioReceiverPackageModelValueNode(FenlalioReceiverPackageModel value) : base(value){}
		#endregion 
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverPackageModel need to be stored, but you don't need to
	/// highlight the entity definition in your model. It is an extended list of type FenlalioReceiverPackageModel.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverPackageModelCollection : FenlalioReceiverPackageModelCollectionGenerated
	{
			// Constructors
		#region Constructors
        public FenlalioReceiverPackageModelCollection() : base(){}
		#endregion
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverPackageModel need to be stored in a node.
	/// It is an extended list of type FenlalioReceiverPackageModelValueNode.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverPackageModelValueNodeCollectionValueNode : FenlalioReceiverPackageModelValueNodeCollectionValueNodeGenerated
	{
		// Constructors
		#region Constructors
        public FenlalioReceiverPackageModelValueNodeCollectionValueNode() : base(){}

		#endregion
	}
}
