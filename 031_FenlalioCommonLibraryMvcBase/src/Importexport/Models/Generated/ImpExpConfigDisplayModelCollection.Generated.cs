/*
 * Abstract Serializable base for the display model collection, a NodeBase typed on
 * ImpExpConfigDisplayModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigDisplayModelCollectionGenerated : NodeBase <ImpExpConfigDisplayModel> 
	{
		
	}
}
