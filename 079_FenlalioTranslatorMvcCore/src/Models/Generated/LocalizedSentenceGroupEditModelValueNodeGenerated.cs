namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	#endregion

	/// <summary>
	/// The generated base class for <see cref="LocalizedSentenceGroupEditModelValueNode"/>.
	/// DO NOT MODIFY THIS TYPE. Any modifications made to this class will be lost. 
	/// Make changes in the derived class <see cref="LocalizedSentenceGroupEditModelValueNode"/> instead.
	/// </summary>
	[Serializable]
	public abstract class LocalizedSentenceGroupEditModelValueNodeGenerated : MVCModelValueNodeBase<LocalizedSentenceGroupEditModel>
	{
		#region Constructors
	/// <summary>
	/// Constructs a new instance of the <see cref="LocalizedSentenceGroupEditModelValueNode"/> class without parameters. 
	/// </summary>
	public LocalizedSentenceGroupEditModelValueNodeGenerated()
	  : base ()
	{
	}

	/// <summary>
	/// Constructs a new instance of the <see cref="LocalizedSentenceGroupEditModelValueNode"/> class with parameters. 
	/// </summary>
	/// <param name="value">The parameter containing the value of <see cref="LocalizedSentenceGroupEditModelValueNodeGenerated"/>.</param>
	public LocalizedSentenceGroupEditModelValueNodeGenerated(LocalizedSentenceGroupEditModel value)
	  : base (value)
	{
	}

		#endregion
	}
}
