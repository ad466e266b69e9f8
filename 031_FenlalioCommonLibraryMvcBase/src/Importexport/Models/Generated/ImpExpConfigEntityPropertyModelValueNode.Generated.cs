/*
 * Abstract Serializable value node for an ImpExpConfigEntityPropertyModel built on
 * MVCEntityModelValueNodeBase rather than the plain model node base, with empty and initial-value
 * constructors passing straight through.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigEntityPropertyModelValueNodeGenerated : MVCEntityModelValueNodeBase <ImpExpConfigEntityPropertyModel> 
	{
		public ImpExpConfigEntityPropertyModelValueNodeGenerated() : base() {} 
		public ImpExpConfigEntityPropertyModelValueNodeGenerated(ImpExpConfigEntityPropertyModel value) : base(value) {} 
	}
}
