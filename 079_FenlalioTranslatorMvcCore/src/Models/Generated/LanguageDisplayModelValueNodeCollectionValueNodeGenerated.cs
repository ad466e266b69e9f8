/*
 * Abstract base that fixes the type arguments of MVCModelValueNodeCollectionBase to
 * LanguageDisplayModelValueNode and LanguageDisplayModel. It adds only a protected constructor, so
 * its behaviour is entirely that base's.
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
	public abstract class LanguageDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<LanguageDisplayModelValueNode, LanguageDisplayModel>
	{
		#region Constructor
		/// <summary>
		/// Reachable only from subclasses such as LanguageDisplayModelValueNodeCollectionValueNode.
		/// </summary>
		protected LanguageDisplayModelValueNodeCollectionValueNodeGenerated()
		{ }
		#endregion Constructor
	}
}
