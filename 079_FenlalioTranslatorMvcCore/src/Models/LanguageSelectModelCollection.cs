namespace Fenlalio.Translator.Mvc.Core.Models
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	using Fenlalio.Translator.Mvc.Core.Models.Generated;
	#endregion

	/// <summary>
	/// The business class for <see cref="LanguageSelectModelCollection"/>.
	/// </summary>
	/// <remarks>
	/// This is the default code file used for the <see cref="LanguageSelectModelCollection"/> type. This file will not be regenerated when changes are
	/// made to the model.
	/// </remarks>
	[Serializable]
	public class LanguageSelectModelCollection : LanguageSelectModelCollectionGenerated
	{
	}
}
