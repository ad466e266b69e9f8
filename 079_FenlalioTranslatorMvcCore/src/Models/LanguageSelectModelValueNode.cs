namespace Fenlalio.Translator.Mvc.Core.Models
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.Translator.Mvc.Core.Models.Generated;
	#endregion

	/// <summary>
	/// The business <see cref="MVCModelValueNodeBase{LanguageSelectModel}"/> type for <see cref="LanguageSelectModel"/>.
	/// </summary>
	/// <remarks>
	/// Use this type to contain an instance of <see cref="LanguageSelectModel"/>.
	/// This type provides automatic notification logic for when the value has been changed for this node and its immediate parents.
	///
	/// This is the default code file used for the <see cref="LanguageSelectModelValueNode"/> type. This file will not be regenerated when changes are
	/// made to the model.
	/// </remarks>
	[Serializable]
	public class LanguageSelectModelValueNode : LanguageSelectModelValueNodeGenerated
	{
		#region Constructors
	/// <summary>
	/// Constructs a new instance of the <see cref="LanguageSelectModelValueNode"/> class without parameters. 
	/// </summary>
	public LanguageSelectModelValueNode()
	  : base ()
	{
	}

	/// <summary>
	/// Constructs a new instance of the <see cref="LanguageSelectModelValueNode"/> class with parameters. 
	/// </summary>
	/// <param name="value">The parameter containing the value of <see cref="LanguageSelectModelValueNode"/>.</param>
	public LanguageSelectModelValueNode(LanguageSelectModel value)
	  : base (value)
	{
	}

		#endregion
	}
}
