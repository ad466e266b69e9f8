/*
 * Abstract Serializable value node that wraps an ImpExpConfigDisplayModel, with an empty
 * constructor and one taking an initial value, both passing straight to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigDisplayModelValueNodeGenerated : MVCModelValueNodeBase <ImpExpConfigDisplayModel> 
	{
		public ImpExpConfigDisplayModelValueNodeGenerated() : base() {} 
		public ImpExpConfigDisplayModelValueNodeGenerated(ImpExpConfigDisplayModel value) : base(value) {} 
	}
}
