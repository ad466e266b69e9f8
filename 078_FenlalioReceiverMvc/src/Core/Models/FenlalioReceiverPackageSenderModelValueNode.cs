/*
 * Concrete value node that wraps one sender model. Both constructors pass straight through to the
 * generated base.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
	using System;
	using Fenlalio.Receiver.Mvc.Core.Models.Generated;

	[Serializable]
	public class FenlalioReceiverPackageSenderModelValueNode : FenlalioReceiverPackageSenderModelValueNodeGenerated
	{
		#region Constructor

		public FenlalioReceiverPackageSenderModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Hands an existing sender model to the base as the node's value.
		/// </summary>
		public FenlalioReceiverPackageSenderModelValueNode(FenlalioReceiverPackageSenderModel value)
			: base(value)
		{
		}

		#endregion
	}
}
