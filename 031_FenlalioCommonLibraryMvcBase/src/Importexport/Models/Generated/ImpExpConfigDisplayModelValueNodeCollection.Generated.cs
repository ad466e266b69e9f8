/*
 * Abstract Serializable collection base typed on the display model value node and the display
 * model, adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase <ImpExpConfigDisplayModelValueNode, ImpExpConfigDisplayModel> 
	{

	}
}
