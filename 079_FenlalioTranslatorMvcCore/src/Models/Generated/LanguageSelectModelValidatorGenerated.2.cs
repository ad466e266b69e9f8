namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	#endregion

	/// <summary>
	/// The generated <see cref="NodeValidator{LanguageSelectModel}"/> base class for <see cref="LanguageSelectModel"/> root node validation logic.
	/// </summary>
	[Serializable]
	public abstract class LanguageSelectModelValidatorGenerated : NodeValidator<LanguageSelectModel>
	{
		/// <summary>
		/// Override to invoke validation logic for <see cref="LanguageSelectModel"/>.
		/// </summary>
		/// <returns>True if the node passes validation.</returns>
		protected override bool OnValidate(LanguageSelectModel node)
		{
			// No rule is checked here, so every language select model passes validation.
			bool result = true;
			return result;
		}
	}
}
