/*
 * Abstract Serializable collection base built on the entity variant of the value node collection,
 * typed on the entity property value node and model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigEntityPropertyModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase <ImpExpConfigEntityPropertyModelValueNode, ImpExpConfigEntityPropertyModel> 
	{

	}
}
