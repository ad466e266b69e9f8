/*
 * Abstract base of a value node whose value type is LanguageEditModel, built on
 * MVCModelValueNodeBase. Both public constructors pass straight through to the base. One passes no
 * value and the other hands the given model to base(value), so every value-handling rule is that
 * base's.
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
	public abstract class LanguageEditModelValueNodeGenerated : MVCModelValueNodeBase<LanguageEditModel>
	{
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public LanguageEditModelValueNodeGenerated()
		{ }
		/// <summary>
		/// Constructor with specific value parameter
		/// </summary>
		public LanguageEditModelValueNodeGenerated(LanguageEditModel value) : base(value)
		{ }
		#endregion Constructor
	}
}
