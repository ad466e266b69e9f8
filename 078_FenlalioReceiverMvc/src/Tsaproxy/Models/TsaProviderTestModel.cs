/*
 * Concrete TsaProviderTest model. Its constructor passes the optional init action and perspective
 * straight to the generated base, which builds the child nodes and the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
	/// <summary>
	/// Represents the model for TsaProviderTestController
	/// </summary>
	[Serializable]
	public class TsaProviderTestModel : TsaProviderTestModelGenerated
	{	
		public TsaProviderTestModel(TsaProviderTestInitActionEnum? initAction, TsaProviderTestPerspectiveEnum? initPerspective) : base (initAction, initPerspective)
		{
		}	
	}	
}
