/*
 * Concrete Serializable entity property model; its parameterless constructor is the one the
 * generated Clone uses to build copies.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models 
{
	[Serializable]
	public class ImpExpConfigEntityPropertyModel : ImpExpConfigEntityPropertyModelGenerated 
	{
		public ImpExpConfigEntityPropertyModel() : base() {} 
	}
}
