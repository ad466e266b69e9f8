namespace Fenlalio.Translator.Mvc.Core.Models
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.Translator.Mvc.Core.Models.Generated;
	#endregion

	/// <summary>
	/// The business <see cref="MVCModelValueNodeBase{LocalizedSentenceGroupEditModel}"/> type for <see cref="LocalizedSentenceGroupEditModel"/>.
	/// </summary>
	/// <remarks>
	/// Use this type to contain an instance of <see cref="LocalizedSentenceGroupEditModel"/>.
	/// This type provides automatic notification logic for when the value has been changed for this node and its immediate parents.
	///
	/// This is the default code file used for the <see cref="LocalizedSentenceGroupEditModelValueNode"/> type. This file will not be regenerated when changes are
	/// made to the model.
	/// </remarks>
	[Serializable]
	public class LocalizedSentenceGroupEditModelValueNode : LocalizedSentenceGroupEditModelValueNodeGenerated
	{
		#region Constructors
	/// <summary>
	/// Constructs a new instance of the <see cref="LocalizedSentenceGroupEditModelValueNode"/> class without parameters. 
	/// </summary>
	public LocalizedSentenceGroupEditModelValueNode()
	  : base ()
	{
	}

	/// <summary>
	/// Constructs a new instance of the <see cref="LocalizedSentenceGroupEditModelValueNode"/> class with parameters. 
	/// </summary>
	/// <param name="value">The parameter containing the value of <see cref="LocalizedSentenceGroupEditModelValueNode"/>.</param>
	public LocalizedSentenceGroupEditModelValueNode(LocalizedSentenceGroupEditModel value)
	  : base (value)
	{
	}

		#endregion
	}
}
