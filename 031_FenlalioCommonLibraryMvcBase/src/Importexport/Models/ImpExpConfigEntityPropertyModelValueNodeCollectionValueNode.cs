/*
 * Concrete Serializable collection of entity property model value nodes, adding nothing to its
 * generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models 
{
	[Serializable]
	public class ImpExpConfigEntityPropertyModelValueNodeCollectionValueNode : ImpExpConfigEntityPropertyModelValueNodeCollectionValueNodeGenerated 
	{

	}
}
