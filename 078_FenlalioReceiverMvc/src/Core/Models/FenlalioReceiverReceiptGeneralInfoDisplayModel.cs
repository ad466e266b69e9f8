/*
 * Concrete, serializable classes built on the generated bases: the display model, a value node
 * that wraps it, and two collection types. The model and the value node only forward their
 * constructor arguments to the bases, and the two collection classes add no members, so all
 * behavior comes from the generated classes.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
	using Receiver.Mvc.Core.Models.Generated;
	using System;

    [Serializable]
	public class FenlalioReceiverReceiptGeneralInfoDisplayModel : FenlalioReceiverReceiptGeneralInfoDisplayModelGenerated
	{
        /// <summary>
        /// Passing null for either argument leaves that setting unset, so the base later reads
        /// InitAction as Index and CurrentPerspective as Default.
        /// </summary>
        public FenlalioReceiverReceiptGeneralInfoDisplayModel(FenlalioReceiverReceiptGeneralInfoDisplayInitActionEnum? initAction, FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum? initPerspective) 
            : base(initAction, initPerspective) { }
	}
	[Serializable]
	public class FenlalioReceiverReceiptGeneralInfoDisplayModelValueNode : FenlalioReceiverReceiptGeneralInfoDisplayModelValueNodeGenerated
	{

		public FenlalioReceiverReceiptGeneralInfoDisplayModelValueNode() : base() {}
		public FenlalioReceiverReceiptGeneralInfoDisplayModelValueNode(FenlalioReceiverReceiptGeneralInfoDisplayModel value) : base(value) {}
	}

	[Serializable]
	public class FenlalioReceiverReceiptGeneralInfoDisplayModelCollection : FenlalioReceiverReceiptGeneralInfoDisplayModelCollectionGenerated
	{
	}

	[Serializable]
	public class FenlalioReceiverReceiptGeneralInfoDisplayModelValueNodeCollectionValueNode : FenlalioReceiverReceiptGeneralInfoDisplayModelValueNodeCollectionValueNodeGenerated
	{
	}
}
