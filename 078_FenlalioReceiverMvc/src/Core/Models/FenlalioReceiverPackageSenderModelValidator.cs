/*
 * Concrete sender validator, created by the sender model's constructor. Its generated base's
 * OnValidate returns true for any sender model.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
  using System;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.Receiver.Mvc.Core.Models.Generated;
  using Fenlalio.Receiver.Services.Contracts;

	[Serializable]
	public class FenlalioReceiverPackageSenderModelValidator : FenlalioReceiverPackageSenderModelValidatorGenerated
	{
		#region Constructor

		public FenlalioReceiverPackageSenderModelValidator()
		{
		}

		#endregion
	}
}
