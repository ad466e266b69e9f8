/*
 * Abstract owner validator. OnValidate returns true without reading any field, so every owner
 * model passes this hook, a null argument included.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[Serializable]
	public abstract class FenlalioReceiverPackageOwnerModelValidatorGenerated : NodeValidator<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverPackageOwnerModel>
	{
		#region Protected Methods

		protected override bool OnValidate(Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverPackageOwnerModel node)
		{
			bool toReturn = true;
			return toReturn;
		}

		#endregion
	}
}
