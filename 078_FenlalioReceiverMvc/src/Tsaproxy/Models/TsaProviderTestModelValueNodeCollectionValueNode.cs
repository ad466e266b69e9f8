/*
 * Concrete value node for a collection of TsaProviderTestModelValueNode items. Its parameterless
 * constructor only calls the generated base and adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
	/// <summary>
	/// Represents a collection of model instances
	/// </summary>
	[Serializable]
	public class TsaProviderTestModelValueNodeCollectionValueNode : TsaProviderTestModelValueNodeCollectionValueNodeGenerated
	{
		public TsaProviderTestModelValueNodeCollectionValueNode() : base (){}
	}
}
