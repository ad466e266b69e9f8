/*
 * Abstract base of a value node whose value type is LanguageIndexedSearchQueryParametersModel,
 * built on MVCModelValueNodeBase. Both public constructors pass straight through to the base. One
 * passes no value and the other hands the given parameter model to base(value), so storing and
 * reporting the value are entirely that base's work.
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
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class LanguageIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<LanguageIndexedSearchQueryParametersModel>
	{
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public LanguageIndexedSearchQueryParametersModelValueNodeGenerated()
		{ }
		/// <summary>
		/// Constructor with specific value parameter
		/// </summary>
		public LanguageIndexedSearchQueryParametersModelValueNodeGenerated(LanguageIndexedSearchQueryParametersModel value) : base(value)
		{ }
		#endregion Constructor
	}
}
