namespace Fenlalio.Receiver.Mvc.Core.Models
{
	using System;
	using Fenlalio.Receiver.Mvc.Core.Models.Generated;

	/// <summary>
	/// Concrete owner model. All fields, dirty tracking and cloning come from
	/// FenlalioReceiverPackageOwnerModelGenerated.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverPackageOwnerModel : FenlalioReceiverPackageOwnerModelGenerated
	{
		#region Constructor

		public FenlalioReceiverPackageOwnerModel()
			: base()
		{			
		}

		#endregion
	}
}
