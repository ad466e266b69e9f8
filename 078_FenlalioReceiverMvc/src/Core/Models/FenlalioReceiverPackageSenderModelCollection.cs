/*
 * Concrete collection of sender models. It adds nothing to its generated base, which is a NodeBase
 * typed to FenlalioReceiverPackageSenderModel.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
	using System;
	using Fenlalio.Receiver.Mvc.Core.Models.Generated;

	[Serializable]
	public class FenlalioReceiverPackageSenderModelCollection : FenlalioReceiverPackageSenderModelCollectionGenerated
	{
		#region Constructor

		public FenlalioReceiverPackageSenderModelCollection()
			: base()
		{			
		}

		#endregion
	}
}
