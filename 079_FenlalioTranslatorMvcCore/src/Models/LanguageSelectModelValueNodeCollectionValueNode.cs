namespace Fenlalio.Translator.Mvc.Core.Models
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;

	using Fenlalio.Translator.Mvc.Core.Models.Generated;
	#endregion

	/// <summary>
	/// The business <see cref="MVCModelValueNodeCollectionBase{LanguageSelectModelValueNode, LanguageSelectModel}"/> type for <see cref="LanguageSelectModelValueNodeCollectionValueNode"/>.
	/// </summary>
	/// <remarks>
	/// Use this type to contain a set of <see cref="LanguageSelectModelValueNode"/> with an identifier value.
	/// This type provides automatic notification logic for when the value has been changed for this node and its immediate parents.
	///
	/// This is the default code file used for the <see cref="LanguageSelectModelValueNodeCollectionValueNode"/> type. This file will not be regenerated when changes are
	/// made to the model.
	/// </remarks>
	[Serializable]
	public class LanguageSelectModelValueNodeCollectionValueNode : LanguageSelectModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
	/// <summary>
	/// Constructs a new instance of the <see cref="LanguageSelectModelValueNodeCollectionValueNode"/> class without parameters. 
	/// </summary>
	public LanguageSelectModelValueNodeCollectionValueNode()
	  : base ()
	{
	}
		#endregion
	}
}
