/*
 * Abstract, serializable validator base for lot models whose OnValidate override performs no
 * checks.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	[Serializable]
	public abstract class FenlalioPackageLotModelValidatorGenerated : NodeValidator<FenlalioPackageLotModel>
	{
		/// <summary>
		/// The result starts true and nothing lowers it, so any lot passes, whatever its
		/// Identifier, LotReplied or PackageId. The node is never dereferenced here.
		/// </summary>
		protected override bool OnValidate(FenlalioPackageLotModel node)
		{
			bool validationResult = true;

			return validationResult;
		}
	}
}
