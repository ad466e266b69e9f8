namespace Fenlalio.Translator.Mvc.Core.Models
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.Translator.Mvc.Core.Models.Generated;
	#endregion

	/// <summary>
	/// The business <see cref="MVCModelValueNodeCollectionBase{LocalizedSentenceGroupDisplayModelValueNode, LocalizedSentenceGroupDisplayModel}"/> type for <see cref="LocalizedSentenceGroupDisplayModelValueNodeCollectionValueNode"/>.
	/// </summary>
	/// <remarks>
	/// Use this type to contain a set of <see cref="LocalizedSentenceGroupDisplayModelValueNode"/> with an identifier value.
	/// This type provides automatic notification logic for when the value has been changed for this node and its immediate parents.
	///
	/// This is the default code file used for the <see cref="LocalizedSentenceGroupDisplayModelValueNodeCollectionValueNode"/> type. This file will not be regenerated when changes are
	/// made to the model.
	/// </remarks>
	[Serializable]
	public class LocalizedSentenceGroupDisplayModelValueNodeCollectionValueNode : LocalizedSentenceGroupDisplayModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
	/// <summary>
	/// Constructs a new instance of the <see cref="LocalizedSentenceGroupDisplayModelValueNodeCollectionValueNode"/> class without parameters. 
	/// </summary>
	public LocalizedSentenceGroupDisplayModelValueNodeCollectionValueNode()
	  : base ()
	{
	}
		#endregion
	}
}
