namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	#endregion

	/// <summary>
	/// The generated base class for <see cref="LocalizedSentenceGroupDisplayModelValueNode"/>.
	/// DO NOT MODIFY THIS TYPE. Any modifications made to this class will be lost. 
	/// Make changes in the derived class <see cref="LocalizedSentenceGroupDisplayModelValueNode"/> instead.
	/// </summary>
	[Serializable]
	public abstract class LocalizedSentenceGroupDisplayModelValueNodeGenerated : MVCModelValueNodeBase<LocalizedSentenceGroupDisplayModel>
	{
		#region Constructors
	/// <summary>
	/// Constructs a new instance of the <see cref="LocalizedSentenceGroupDisplayModelValueNode"/> class without parameters. 
	/// </summary>
	public LocalizedSentenceGroupDisplayModelValueNodeGenerated()
	  : base ()
	{
	}

	/// <summary>
	/// Constructs a new instance of the <see cref="LocalizedSentenceGroupDisplayModelValueNode"/> class with parameters. 
	/// </summary>
	/// <param name="value">The parameter containing the value of <see cref="LocalizedSentenceGroupDisplayModelValueNodeGenerated"/>.</param>
	public LocalizedSentenceGroupDisplayModelValueNodeGenerated(LocalizedSentenceGroupDisplayModel value)
	  : base (value)
	{
	}

		#endregion
	}
}
