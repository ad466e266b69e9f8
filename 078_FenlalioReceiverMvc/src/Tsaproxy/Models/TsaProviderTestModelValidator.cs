/*
 * Concrete validator created by the model constructor; it inherits OnValidate, which passes every
 * model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
	[Serializable]
	public class TsaProviderTestModelValidator : TsaProviderTestModelValidatorGenerated
	{
	}
}
