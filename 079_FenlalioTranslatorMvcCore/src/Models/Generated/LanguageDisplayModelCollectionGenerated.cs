/*
 * Abstract base of the LanguageDisplayModel collection node, built on NodeBase with
 * LanguageDisplayModel as its type argument. It adds only a protected constructor, so its
 * behaviour is that of NodeBase.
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
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class LanguageDisplayModelCollectionGenerated : NodeBase<LanguageDisplayModel>
	{
		#region Constructor
		/// <summary>
		/// Protected, so instances come only through subclasses such as
		/// LanguageDisplayModelCollection.
		/// </summary>
		protected LanguageDisplayModelCollectionGenerated()
		{ }
		#endregion Constructor
		#region Methods

		#endregion Methods
	}
}
