/*
 * Concrete LanguageEditModel collection node. Its public constructor adds nothing, making it the
 * creatable form of LanguageEditModelCollectionGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;

using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.Translator.Mvc.Core.Models.Generated;


namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
	public class LanguageEditModelCollection : LanguageEditModelCollectionGenerated
	{
		#region Constructor
		public LanguageEditModelCollection()
		{
		}
		#endregion Constructor
	}
}
