using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models{
	/// <summary>
	/// This class is usually used in a Model's value node declaration. However, if you
	/// need the model to be used outside of a node, this is the class to use.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverPackageDestinationModel : FenlalioReceiverPackageDestinationModelGenerated
	{
		#region Constructors
        /// <summary>
        /// The generated base creates the party and procedure nodes and sets the validator.
        /// </summary>
        public FenlalioReceiverPackageDestinationModel() : base(){}
		#endregion 
	}
	
	///<summary>
	///This class is useful when you need to define a list of FenlalioReceiverPackageDestinations.
	///You can define:
	///  var item = Model.GetValueNode{FenlalioReceiverPackageDestinationModelValueNode}();
	///  item.Value = new FenlalioReceiverPackageDestinationModel();
	///The model will create/delete the Value automatically.
	///If the created node is selected, you can access node properties directly from the Model because it will be 
	///of your original type.
    ///</summary>
	[Serializable]
	public class FenlalioReceiverPackageDestinationModelValueNode : FenlalioReceiverPackageDestinationModelValueNodeGenerated
	{
		// Constructors
		#region Constructors
        public FenlalioReceiverPackageDestinationModelValueNode() : base(){}
        /// <summary>
        /// Starts the value node already holding the given destination.
        /// </summary>
        public FenlalioReceiverPackageDestinationModelValueNode(FenlalioReceiverPackageDestinationModel value) : base(value){}
		#endregion 
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverPackageDestinationModel need to be stored, but you don't need to
	/// highlight the entity definition in your model. It is an extended list of type FenlalioReceiverPackageDestinationModel.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverPackageDestinationModelCollection : FenlalioReceiverPackageDestinationModelCollectionGenerated
	{
			// Constructors
		#region Constructors
        public FenlalioReceiverPackageDestinationModelCollection() : base(){}
		#endregion
	}

	/// <summary>
	/// This class is used when multiple FenlalioReceiverPackageDestinationModel need to be stored in a node.
	/// It is an extended list of type FenlalioReceiverPackageDestinationModelValueNode.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverPackageDestinationModelValueNodeCollectionValueNode : FenlalioReceiverPackageDestinationModelValueNodeCollectionValueNodeGenerated
	{
		// Constructors
		#region Constructors
        public FenlalioReceiverPackageDestinationModelValueNodeCollectionValueNode() : base(){}

		#endregion
	}
}
