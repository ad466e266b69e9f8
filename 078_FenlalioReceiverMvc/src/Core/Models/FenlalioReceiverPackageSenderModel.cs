namespace Fenlalio.Receiver.Mvc.Core.Models
{
	using System;
	using Fenlalio.Receiver.Mvc.Core.Models.Generated;

	/// <summary>
	/// Concrete sender model. Its behaviour lives in FenlalioReceiverPackageSenderModelGenerated.
	/// </summary>
	[Serializable]
	public class FenlalioReceiverPackageSenderModel : FenlalioReceiverPackageSenderModelGenerated
	{
		#region Constructor

		public FenlalioReceiverPackageSenderModel()
			: base()
		{			
		}

		#endregion
	}
}
