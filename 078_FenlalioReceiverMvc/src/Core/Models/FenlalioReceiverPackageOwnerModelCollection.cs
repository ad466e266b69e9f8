/*
 * Concrete collection of owner models. It adds nothing to its generated base, which is a NodeBase
 * typed to FenlalioReceiverPackageOwnerModel.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
	using System;
	using Fenlalio.Receiver.Mvc.Core.Models.Generated;

	[Serializable]
	public class FenlalioReceiverPackageOwnerModelCollection : FenlalioReceiverPackageOwnerModelCollectionGenerated
	{
		#region Constructor

		public FenlalioReceiverPackageOwnerModelCollection()
			: base()
		{			
		}

		#endregion
	}
}
