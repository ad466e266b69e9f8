namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	#endregion

	/// <summary>
	/// The generated <see cref="NodeValidator{LocalizedSentenceGroupEditModel}"/> base class for <see cref="LocalizedSentenceGroupEditModel"/> root node validation logic.
	/// </summary>
	[Serializable]
	public abstract class LocalizedSentenceGroupEditModelValidatorGenerated : NodeValidator<LocalizedSentenceGroupEditModel>
	{
		/// <summary>
		/// Override to invoke validation logic for <see cref="LocalizedSentenceGroupEditModel"/>.
		/// </summary>
		/// <returns>True if the node passes validation.</returns>
		protected override bool OnValidate(LocalizedSentenceGroupEditModel node)
		{
			// No root-level rule is checked, so every edit model passes; rules belong in the
			// derived validator.
			bool result = true;
			return result;
		}
	}
}
