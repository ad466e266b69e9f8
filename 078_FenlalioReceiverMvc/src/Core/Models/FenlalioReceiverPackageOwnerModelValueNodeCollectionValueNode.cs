/*
 * Concrete collection value node that pairs owner value nodes with owner models. All of its
 * behaviour comes from MVCEntityModelValueNodeCollectionBase through the generated base.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;	
	using Fenlalio.Receiver.Services.Contracts;	
	using Fenlalio.Receiver.Mvc.Core.Models.Generated;

	[Serializable]
	public class FenlalioReceiverPackageOwnerModelValueNodeCollectionValueNode : FenlalioReceiverPackageOwnerModelValueNodeCollectionValueNodeGenerated
	{		
		#region Constructor

		public FenlalioReceiverPackageOwnerModelValueNodeCollectionValueNode()
		{
		}

		#endregion
	}
}
