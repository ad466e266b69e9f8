/*
 * Concrete edit model whose constructor forwards the optional init action and perspective
 * unchanged to LanguageEditModelGenerated. That base attaches the children and the validator. Null
 * for either argument reads as Create or Default.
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
	public class LanguageEditModel : LanguageEditModelGenerated
	{
		#region Constructor
		public LanguageEditModel(LanguageEditInitActionEnum? initAction, LanguageEditPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}
		#endregion Constructor
	}
}
