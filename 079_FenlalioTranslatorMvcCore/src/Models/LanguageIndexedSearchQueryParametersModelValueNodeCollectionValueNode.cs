/*
 * Concrete LanguageIndexedSearchQueryParametersModel value node collection. Its public
 * parameterless constructor only calls base(), so it is the creatable form of the generated class
 * and behaves as MVCModelValueNodeCollectionBase does.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.Translator.Mvc.Core.Models.Generated;


namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
	public class LanguageIndexedSearchQueryParametersModelValueNodeCollectionValueNode : LanguageIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructor
		public LanguageIndexedSearchQueryParametersModelValueNodeCollectionValueNode() : base()
		{
		}
		#endregion Constructor
	}
}
