/*
 * Concrete value node holding a single TsaProviderTest model. Both constructors pass straight to
 * the generated base, one with no value and one with an initial model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
	[Serializable]
	public class TsaProviderTestModelValueNode : TsaProviderTestModelValueNodeGenerated
	{
		public TsaProviderTestModelValueNode() : base ()
		{
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="value">The value to set</param>
		public TsaProviderTestModelValueNode(TsaProviderTestModel value) : base(value)
		{
		}
	}
}
