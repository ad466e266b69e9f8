/*
 * Concrete Serializable display model that adds nothing to its generated base. It forwards the
 * optional init action and perspective, so nulls read back as Index and Default.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models 
{
	[Serializable]
	public class ImpExpConfigDisplayModel : ImpExpConfigDisplayModelGenerated 
	{
		public ImpExpConfigDisplayModel(System.Nullable<ImpExpConfigDisplayInitActionEnum> initAction,System.Nullable<ImpExpConfigDisplayPerspectiveEnum> initPerspective) : base(initAction,initPerspective) 
		{
		}
	}
}
