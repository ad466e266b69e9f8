/*
 * Abstract Serializable validator base for ImpExpConfigDisplayModel. Its OnValidate override makes
 * no checks and returns true, so every node passes at this level.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigDisplayModelValidatorGenerated : NodeValidator <ImpExpConfigDisplayModel>
	{
		protected override bool OnValidate(ImpExpConfigDisplayModel node)
		{
			bool valid = true;
			
			return valid;
		}
	}
}
