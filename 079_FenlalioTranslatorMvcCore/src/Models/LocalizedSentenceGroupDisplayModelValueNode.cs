namespace Fenlalio.Translator.Mvc.Core.Models
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.Translator.Mvc.Core.Models.Generated;
	#endregion

	/// <summary>
	/// The business <see cref="MVCModelValueNodeBase{LocalizedSentenceGroupDisplayModel}"/> type for <see cref="LocalizedSentenceGroupDisplayModel"/>.
	/// </summary>
	/// <remarks>
	/// Use this type to contain an instance of <see cref="LocalizedSentenceGroupDisplayModel"/>.
	/// This type provides automatic notification logic for when the value has been changed for this node and its immediate parents.
	///
	/// This is the default code file used for the <see cref="LocalizedSentenceGroupDisplayModelValueNode"/> type. This file will not be regenerated when changes are
	/// made to the model.
	/// </remarks>
	[Serializable]
	public class LocalizedSentenceGroupDisplayModelValueNode : LocalizedSentenceGroupDisplayModelValueNodeGenerated
	{
		#region Constructors
	/// <summary>
	/// Constructs a new instance of the <see cref="LocalizedSentenceGroupDisplayModelValueNode"/> class without parameters. 
	/// </summary>
	public LocalizedSentenceGroupDisplayModelValueNode()
	  : base ()
	{
	}

	/// <summary>
	/// Constructs a new instance of the <see cref="LocalizedSentenceGroupDisplayModelValueNode"/> class with parameters. 
	/// </summary>
	/// <param name="value">The parameter containing the value of <see cref="LocalizedSentenceGroupDisplayModelValueNode"/>.</param>
	public LocalizedSentenceGroupDisplayModelValueNode(LocalizedSentenceGroupDisplayModel value)
	  : base (value)
	{
	}

		#endregion
	}
}
