/*
 * Concrete Serializable edit model that forwards the optional init action and perspective to its
 * generated base, so nulls read back as Create and Default.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models 
{
	[Serializable]
	public class ImpExpConfigEditModel : ImpExpConfigEditModelGenerated 
	{
		public ImpExpConfigEditModel(System.Nullable<ImpExpConfigEditInitActionEnum> initAction,System.Nullable<ImpExpConfigEditPerspectiveEnum> initPerspective) : base(initAction,initPerspective) 
		{
		}
	}
}
