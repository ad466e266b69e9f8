/*
 * Concrete collection of TsaProviderTest models, with a parameterless constructor and no members
 * beyond its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
	[Serializable]
	public class TsaProviderTestModelCollection : TsaProviderTestModelCollectionGenerated
	{
		public TsaProviderTestModelCollection() : base ()
		{
		}
	}
}
