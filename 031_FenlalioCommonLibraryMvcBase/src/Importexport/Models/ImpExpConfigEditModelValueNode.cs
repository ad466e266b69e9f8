/*
 * Concrete Serializable value node for the edit model; the empty constructor and the one with an
 * initial model pass straight to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models 
{
	[Serializable]
	public class ImpExpConfigEditModelValueNode : ImpExpConfigEditModelValueNodeGenerated 
	{
		public ImpExpConfigEditModelValueNode() : base() {}
		public ImpExpConfigEditModelValueNode(ImpExpConfigEditModel value) : base(value) {}
	}
}
