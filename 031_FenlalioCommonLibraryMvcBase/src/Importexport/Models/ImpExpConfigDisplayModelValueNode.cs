/*
 * Concrete Serializable value node for the display model; both constructors, empty and with an
 * initial model, pass straight through to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models 
{
	[Serializable]
	public class ImpExpConfigDisplayModelValueNode : ImpExpConfigDisplayModelValueNodeGenerated 
	{
		public ImpExpConfigDisplayModelValueNode() : base() {}
		public ImpExpConfigDisplayModelValueNode(ImpExpConfigDisplayModel value) : base(value) {}
	}
}
