/*
 * Abstract Serializable value node wrapping an ImpExpConfigEditModel; the empty constructor and
 * the one taking an initial value both pass straight to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigEditModelValueNodeGenerated : MVCModelValueNodeBase <ImpExpConfigEditModel> 
	{
		public ImpExpConfigEditModelValueNodeGenerated() : base() {} 
		public ImpExpConfigEditModelValueNodeGenerated(ImpExpConfigEditModel value) : base(value) {} 
	}
}
