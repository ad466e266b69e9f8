/*
 * Concrete validator that the generated lot model constructor assigns as Validator. It inherits an
 * OnValidate that returns true for any lot, so no field is checked.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	[Serializable]
	public class FenlalioPackageLotModelValidator : FenlalioPackageLotModelValidatorGenerated
	{
		#region Constructors
		public FenlalioPackageLotModelValidator() : base()
		{

		}
		#endregion
	}
}
