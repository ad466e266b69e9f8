/*
 * Concrete collection value node for ImpExpConfigManagementModelValueNode items that gives the
 * abstract generated base's protected constructor a public counterpart.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	[Serializable()]
	public class ImpExpConfigManagementModelValueNodeCollectionValueNode: Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigManagementModelValueNodeCollectionValueNodeGenerated
	{
              
		public ImpExpConfigManagementModelValueNodeCollectionValueNode(): base()
		{        
		}
	}
}
