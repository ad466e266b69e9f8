/*
 * Concrete collection value node over ImpExpConfigMappingModelValueNode items that gives the
 * abstract generated base a public parameterless constructor so it can be instantiated.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	[Serializable()]
	public class ImpExpConfigMappingModelValueNodeCollectionValueNode: Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigMappingModelValueNodeCollectionValueNodeGenerated
	{
              
		public ImpExpConfigMappingModelValueNodeCollectionValueNode(): base()
		{        
		}
	}
}
