/*
 * Concrete Serializable entity value node for the entity property model; the empty constructor and
 * the one with an initial model both pass straight to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models 
{
	[Serializable]
	public class ImpExpConfigEntityPropertyModelValueNode : ImpExpConfigEntityPropertyModelValueNodeGenerated 
	{
		public ImpExpConfigEntityPropertyModelValueNode() : base() {}
		public ImpExpConfigEntityPropertyModelValueNode(ImpExpConfigEntityPropertyModel value) : base(value) {}
	}
}
