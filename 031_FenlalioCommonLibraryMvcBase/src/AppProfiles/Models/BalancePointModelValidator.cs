/*
 * A serializable validator for BalancePointModel with no rules of its own; it inherits the
 * generated OnValidate, which returns true.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class BalancePointModelValidator:BalancePointModelValidatorGenerated{}
}
