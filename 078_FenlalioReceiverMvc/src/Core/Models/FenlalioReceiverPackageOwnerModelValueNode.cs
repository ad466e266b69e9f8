/*
 * Concrete value node that wraps one owner model. Both constructors pass straight through to the
 * generated base.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
	using System;
	using Fenlalio.Receiver.Mvc.Core.Models.Generated;

	[Serializable]
	public class FenlalioReceiverPackageOwnerModelValueNode : FenlalioReceiverPackageOwnerModelValueNodeGenerated
	{
		#region Constructor

		public FenlalioReceiverPackageOwnerModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Hands an existing owner model to the base as the node's value.
		/// </summary>
		public FenlalioReceiverPackageOwnerModelValueNode(FenlalioReceiverPackageOwnerModel value)
			: base(value)
		{
		}

		#endregion
	}
}
