/*
 * Concrete value node holding an ImpExpConfigMappingModel; its empty and model-taking constructors
 * pass straight through to the matching generated base constructors.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	[Serializable()]
	public class ImpExpConfigMappingModelValueNode : Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigMappingModelValueNodeGenerated
	{
		public ImpExpConfigMappingModelValueNode() : base()
		{
		}
		
		public ImpExpConfigMappingModelValueNode(ImpExpConfigMappingModel value) : base(value)
		{   
		}
	}
}
