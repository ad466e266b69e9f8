namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	#endregion

	/// <summary>
	/// The generated base class for <see cref="LanguageSelectModelValueNode"/>.
	/// DO NOT MODIFY THIS TYPE. Any modifications made to this class will be lost. 
	/// Make changes in the derived class <see cref="LanguageSelectModelValueNode"/> instead.
	/// </summary>
	[Serializable]
	public abstract class LanguageSelectModelValueNodeGenerated : MVCModelValueNodeBase<LanguageSelectModel>
	{
		#region Constructors
	/// <summary>
	/// Constructs a new instance of the <see cref="LanguageSelectModelValueNode"/> class without parameters. 
	/// </summary>
	public LanguageSelectModelValueNodeGenerated()
	  : base ()
	{
	}

	/// <summary>
	/// Constructs a new instance of the <see cref="LanguageSelectModelValueNode"/> class with parameters. 
	/// </summary>
	/// <param name="value">The parameter containing the value of <see cref="LanguageSelectModelValueNodeGenerated"/>.</param>
	public LanguageSelectModelValueNodeGenerated(LanguageSelectModel value)
	  : base (value)
	{
	}

		#endregion
	}
}
