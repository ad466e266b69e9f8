/*
 * Concrete value node holding a LanguageIndexedSearchQueryParametersModel. Both constructors
 * forward to the generated base: the parameterless one creates an empty node, and the other passes
 * the given parameter model to base(value).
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
	public class LanguageIndexedSearchQueryParametersModelValueNode : LanguageIndexedSearchQueryParametersModelValueNodeGenerated
	{
		#region Constructor
		public LanguageIndexedSearchQueryParametersModelValueNode() : base()
		{
		}

		public LanguageIndexedSearchQueryParametersModelValueNode(LanguageIndexedSearchQueryParametersModel value) : base(value)
		{
		}
		#endregion Constructor
	}
}
