using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	/// <summary>
	/// Abstract base for a collection of owner value nodes. The concrete subclass
	/// FenlalioReceiverPackageOwnerModelValueNodeCollectionValueNode holds the actual instances.
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiverPackageOwnerModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FenlalioReceiverPackageOwnerModelValueNode, FenlalioReceiverPackageOwnerModel>
	{
		#region Constructor

		protected FenlalioReceiverPackageOwnerModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}

		#endregion
	}
}
