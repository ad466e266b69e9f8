/*
 * Concrete collection type for ImpExpConfigManagementModel that closes its abstract generated base
 * with a public parameterless constructor.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	[Serializable()]
	public class ImpExpConfigManagementModelCollection: Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigManagementModelCollectionGenerated
	{
              
		public ImpExpConfigManagementModelCollection(): base()
		{        
		}
	}
}
