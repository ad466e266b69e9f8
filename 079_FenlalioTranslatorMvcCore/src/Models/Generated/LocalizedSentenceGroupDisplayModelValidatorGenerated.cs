namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	#endregion

	/// <summary>
	/// The generated <see cref="NodeValidator{LocalizedSentenceGroupDisplayModel}"/> base class for <see cref="LocalizedSentenceGroupDisplayModel"/> root node validation logic.
	/// </summary>
	[Serializable]
	public abstract class LocalizedSentenceGroupDisplayModelValidatorGenerated : NodeValidator<LocalizedSentenceGroupDisplayModel>
	{
		/// <summary>
		/// Override to invoke validation logic for <see cref="LocalizedSentenceGroupDisplayModel"/>.
		/// </summary>
		/// <returns>True if the node passes validation.</returns>
		protected override bool OnValidate(LocalizedSentenceGroupDisplayModel node)
		{
			// No root-level rule is checked here, so every model passes; validation rules belong
			// in the derived validator.
			bool result = true;
			return result;
		}
	}
}
