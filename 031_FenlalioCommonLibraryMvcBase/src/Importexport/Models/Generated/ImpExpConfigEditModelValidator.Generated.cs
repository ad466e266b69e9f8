/*
 * Abstract Serializable validator base for ImpExpConfigEditModel. OnValidate makes no checks and
 * returns true, so every node passes at this level.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigEditModelValidatorGenerated : NodeValidator <ImpExpConfigEditModel>
	{
		protected override bool OnValidate(ImpExpConfigEditModel node)
		{
			bool valid = true;
			
			return valid;
		}
	}
}
