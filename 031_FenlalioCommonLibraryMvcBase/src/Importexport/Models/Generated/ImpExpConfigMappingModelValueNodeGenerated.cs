/*
 * Abstract, serializable value node that wraps one ImpExpConfigMappingModel through
 * MVCEntityModelValueNodeBase; it declares no nodes of its own and offers an empty constructor and
 * one that passes an initial model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
	[Serializable()]
	public abstract class ImpExpConfigMappingModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ImpExpConfigMappingModel>
	{
		#region Value nodes
		#endregion

      
		public ImpExpConfigMappingModelValueNodeGenerated(): base()
		{            
		}
		
		public ImpExpConfigMappingModelValueNodeGenerated(ImpExpConfigMappingModel value) : base(value)
		{ 
		}
	}
}
