/*
 * Concrete primitive collection of order parameter value nodes whose items hold nullable
 * LanguageIndexedSearchOrderParamDataContract values. It adds only a constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
	public class LanguageIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<LanguageIndexedSearchOrderParamValueNode, LanguageIndexedSearchOrderParamDataContract?>
	{
		#region Constructor
		public LanguageIndexedSearchOrderParamValueNodeCollection()
		{
		}
		#endregion Constructor
	}
}
